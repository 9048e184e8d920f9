/*
 * Runs lottery statistics over a range of draw indices held in an ArchivioEstrazioni, mostly on
 * wheel index 0. EsaminaUsciteAmbi and EsaminaUsciteEstratti rebuild the two dictionaries owned by
 * the engine, keyed by Numeri.Key. The NumeriOrdinatiPer... methods copy and rank the
 * single-number dictionary, so they return an empty list until EsaminaUsciteEstratti has run. The
 * remaining methods fill caller-supplied lists or return new dictionaries of delays, frequencies
 * and co-occurrence counts without touching the engine's state. Draws for which the archive
 * returns null on a wheel are skipped rather than counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL {
    public class Engine {

        /// <summary>
        /// Progress hook: the analysis loops call it once per outer number, with an empty message
        /// and a whole-number percentage.
        /// </summary>
        public delegate void Callback(string message, int percentuale);

        /// <summary>
        /// Pair results keyed by the pair's Numeri.Key; a pair only gets an entry once it has been
        /// seen together at least twice in the range.
        /// </summary>
        private Dictionary<string, DatoAnalisi> _usciteAmbi;
        /// <summary>
        /// Single-number results; after EsaminaUsciteEstratti it holds an entry for every number
        /// from 1 to MAX_NUMERI, including numbers that were never drawn.
        /// </summary>
        private Dictionary<string, DatoAnalisi> _usciteEstratti;

        private ArchivioEstrazioni _archivio;

        public Engine(ArchivioEstrazioni archivio) {
            _archivio = archivio;

            _usciteAmbi = new Dictionary<string, DatoAnalisi>();
            _usciteEstratti = new Dictionary<string, DatoAnalisi>();
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so the next Esamina call clears whatever
        /// callers are holding.
        /// </summary>
        public Dictionary<string, DatoAnalisi> UsciteAmbi {
            get { return _usciteAmbi; }
        }

        public Dictionary<string, DatoAnalisi> UsciteEstratti {
            get { return _usciteEstratti; }
        }

        /// <summary>
        /// Scans every unordered pair (estratto1 &lt; estratto2) on wheel 0 over draws
        /// startIdxEstr..endIdxEstr inclusive. The first draw containing the pair only sets
        /// estrazioneInCorso, and each later draw records a Sortita with its distance from the
        /// previous one. For example, a pair seen at draws 10, 14 and 20 gets two Sortite, with
        /// distances 4 and 6.
        /// </summary>
        public void EsaminaUsciteAmbi(int startIdxEstr, int endIdxEstr, Callback callback) {
            _usciteAmbi.Clear();
            for (int estratto1 = 1; estratto1 < Consts.MAX_NUMERI; estratto1++) {
                // The outer loop stops at MAX_NUMERI-1 because the last number has no higher
                // partner, so the percentage divides by MAX_NUMERI-1 and reaches 100 on the final
                // pass.
                callback("", estratto1 * 100 / (Consts.MAX_NUMERI - 1));
                for (int estratto2 = estratto1 + 1; estratto2 <= Consts.MAX_NUMERI; estratto2++) {
                    // A value of -1 means the pair has not been seen yet in the range; it is reset
                    // for each pair.
                    int estrazioneInCorso = -1;
                    Numeri ambo = new Numeri(new List<int>() {estratto1, estratto2});
                    for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++) {
                        EstrazioneRuota estrSullaRuota = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, 0);
                        if (estrSullaRuota != null) {
                            if (estrSullaRuota.ContainsAll(ambo)) {
                                if (estrazioneInCorso >= 0) {
                                    Sortita sortita = new Sortita();
                                    sortita.IdxEstrazione = idxEstr;
                                    sortita.IdxRuota = 0;
                                    sortita.DistanzaDaPrecedente = idxEstr - estrazioneInCorso;
                                    estrazioneInCorso = idxEstr;
                                    DatoAnalisi precSortite = null;
                                    // TryGetValue leaves the variable null when the key is absent,
                                    // so the entry is created lazily on the pair's second
                                    // sighting.
                                    _usciteAmbi.TryGetValue(ambo.Key, out precSortite);
                                    if (precSortite == null) {
                                        precSortite = new DatoAnalisi();
                                        _usciteAmbi.Add(ambo.Key, precSortite);
                                    }
                                    precSortite.Sortite.Add(sortita);
                                } else
                                    estrazioneInCorso = idxEstr;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For every number 1..90 on wheel index 0, computes frequency, current and maximum delay,
        /// and the mean and variance of the distances between appearances.
        /// </summary>
        public void EsaminaUsciteEstratti(int startIdxEstr, int endIdxEstr, Callback callback) {
            _usciteEstratti.Clear();
            for (int estratto1 = 1; estratto1 <= Consts.MAX_NUMERI; estratto1++) {
                // Every number is an outer iteration here, so the divisor is MAX_NUMERI and the
                // last call reports 100.
                callback("", estratto1 * 100 / Consts.MAX_NUMERI);
                // Distances are measured from the start of the range, so the first Sortita's
                // distance is its offset from startIdxEstr; a first hit at startIdxEstr+5 gives 5.
                int estrazioneInCorso = startIdxEstr;
                Numeri estratto = new Numeri(new List<int>() { estratto1 });
                DatoAnalisi precSortite = new DatoAnalisi();
                // Add throws on a duplicate key, and the Clear above keeps each call starting from
                // an empty dictionary.
                _usciteEstratti.Add(estratto.Key, precSortite);
                for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++) {
                    EstrazioneRuota estrSullaRuota = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, 0);
                    if (estrSullaRuota != null) {
                        if (estrSullaRuota.ContainsAll(estratto)) {
                            precSortite.Frequenza++;
                            // RitardoAttuale counts consecutive non-null draws without the number.
                            // It is folded into RitardoMassimo before being reset, so a run of 7
                            // misses ending in a hit makes the maximum at least 7.
                            if (precSortite.RitardoAttuale > precSortite.RitardoMassimo)
                                precSortite.RitardoMassimo = precSortite.RitardoAttuale;
                            Sortita sortita = new Sortita();
                            sortita.IdxEstrazione = idxEstr;
                            sortita.IdxRuota = 0;
                            sortita.DistanzaDaPrecedente = idxEstr - estrazioneInCorso;
                            precSortite.Sortite.Add(sortita);
                            precSortite.RitardoAttuale = 0;
                            estrazioneInCorso = idxEstr;
                        } else {
                            precSortite.RitardoAttuale++;
                        }
                    }
                }

                // The fold is repeated after the scan so that a trailing run of misses still
                // counts toward the maximum.
                if (precSortite.RitardoAttuale > precSortite.RitardoMassimo)
                    precSortite.RitardoMassimo = precSortite.RitardoAttuale;
                foreach (Sortita sortita in precSortite.Sortite) {
                    precSortite.MediaDistanze += sortita.DistanzaDaPrecedente;
                    estrazioneInCorso = sortita.IdxEstrazione;
                }
                // The mean distance is truncated toward zero: distances 4, 5 and 5 average 4.67
                // and become 4.
                precSortite.MediaDistanze = Math.Truncate(precSortite.MediaDistanze / precSortite.Sortite.Count);
                foreach (Sortita sortita in precSortite.Sortite)
                    precSortite.VarianzaDistanze += (int)Math.Pow(sortita.DistanzaDaPrecedente - precSortite.MediaDistanze, 2);
                precSortite.VarianzaDistanze = precSortite.VarianzaDistanze / precSortite.Sortite.Count;
            }
        }

        /// <summary>
        /// Copies the single-number results, sorts them by Frequenza in descending order through
        /// the negated comparison, and then drops entries from the end until at most cardinalita
        /// remain. A cardinalita of zero or less gives an empty list. List.Sort is unstable, so
        /// equal frequencies come back in no fixed order.
        /// </summary>
        public List<KeyValuePair<string, DatoAnalisi>> NumeriOrdinatiPerFrequenza(int cardinalita) {
            List<KeyValuePair<string, DatoAnalisi>> numOrdinati = _usciteEstratti.ToList();
            numOrdinati.Sort(delegate(KeyValuePair<string, DatoAnalisi> pair1, KeyValuePair<string, DatoAnalisi> pair2) {
                return -pair1.Value.Frequenza.CompareTo(pair2.Value.Frequenza);
            });

            while (numOrdinati.Count > cardinalita) {
                numOrdinati.RemoveAt(numOrdinati.Count - 1);
            }

            return numOrdinati;
        }

        /// <summary>
        /// Uses the same copy, sort and trim steps, applied to the single-number dictionary in
        /// ascending order of MediaDistanze, so the numbers with the shortest average gap come
        /// first.
        /// </summary>
        public List<KeyValuePair<string, DatoAnalisi>> NumeriAmbiOrdinatiPerMediaDistanza(int cardinalita) {
            List<KeyValuePair<string, DatoAnalisi>> numOrdinati = _usciteEstratti.ToList();
            numOrdinati.Sort(delegate(KeyValuePair<string, DatoAnalisi> pair1, KeyValuePair<string, DatoAnalisi> pair2) {
                return pair1.Value.MediaDistanze.CompareTo(pair2.Value.MediaDistanze);
            });

            while (numOrdinati.Count > cardinalita) {
                numOrdinati.RemoveAt(numOrdinati.Count - 1);
            }

            return numOrdinati;
        }

        /// <summary>
        /// Sorts in ascending order of VarianzaDistanze, so the numbers whose gaps vary least come
        /// first.
        /// </summary>
        public List<KeyValuePair<string, DatoAnalisi>> NumeriOrdinatiPerVarianzaDistanza(int cardinalita) {
            List<KeyValuePair<string, DatoAnalisi>> numOrdinati = _usciteEstratti.ToList();
            numOrdinati.Sort(delegate(KeyValuePair<string, DatoAnalisi> pair1, KeyValuePair<string, DatoAnalisi> pair2) {
                return pair1.Value.VarianzaDistanze.CompareTo(pair2.Value.VarianzaDistanze);
            });
            while (numOrdinati.Count > cardinalita)
            {
                numOrdinati.RemoveAt(numOrdinati.Count - 1);
            }
            return numOrdinati;
        }

        /// <summary>
        /// Sorts in ascending order of RitardoAttuale, so the most recently drawn numbers lead and
        /// the longest-absent ones are trimmed off when cardinalita is below the total.
        /// </summary>
        public List<KeyValuePair<string, DatoAnalisi>> NumeriOrdinatiPerRitardoAttuale(int cardinalita) {
            List<KeyValuePair<string, DatoAnalisi>> numOrdinati = _usciteEstratti.ToList();
            numOrdinati.Sort(delegate(KeyValuePair<string, DatoAnalisi> pair1, KeyValuePair<string, DatoAnalisi> pair2) {
                return pair1.Value.RitardoAttuale.CompareTo(pair2.Value.RitardoAttuale);
            });
            while (numOrdinati.Count > cardinalita)
            {
                numOrdinati.RemoveAt(numOrdinati.Count - 1);
            }
            return numOrdinati;
        }

        /// <summary>
        /// Sorts in ascending order of RitardoMassimo; trimming keeps the numbers with the smallest
        /// historical maximum delay.
        /// </summary>
        public List<KeyValuePair<string, DatoAnalisi>> NumeriOrdinatiPerRitardoMassimo(int cardinalita) {
            List<KeyValuePair<string, DatoAnalisi>> numOrdinati = _usciteEstratti.ToList();
            numOrdinati.Sort(delegate(KeyValuePair<string, DatoAnalisi> pair1, KeyValuePair<string, DatoAnalisi> pair2) {
                return pair1.Value.RitardoMassimo.CompareTo(pair2.Value.RitardoMassimo);
            });
            while (numOrdinati.Count > cardinalita)
            {
                numOrdinati.RemoveAt(numOrdinati.Count - 1);
            }
            return numOrdinati;
        }

        /// <summary>
        /// Sorts in ascending order of RitardoPesato, using the value as DatoAnalisi supplies it,
        /// since neither analysis method here assigns it.
        /// </summary>
        public List<KeyValuePair<string, DatoAnalisi>> NumeriOrdinatiPerRitardoPesato(int cardinalita)
        {
            List<KeyValuePair<string, DatoAnalisi>> numOrdinati = _usciteEstratti.ToList();
            numOrdinati.Sort(delegate(KeyValuePair<string, DatoAnalisi> pair1, KeyValuePair<string, DatoAnalisi> pair2)
            {
                return pair1.Value.RitardoPesato.CompareTo(pair2.Value.RitardoPesato);
            });
            while (numOrdinati.Count > cardinalita)
            {
                numOrdinati.RemoveAt(numOrdinati.Count - 1);
            }
            return numOrdinati;
        }

        /// <summary>
        /// Counts hits, not draws: each number of numeriDaValutare found in a wheel-0 draw adds
        /// one, so a draw containing two of the numbers adds 2.
        /// </summary>
        public int ValutaNumeri(Numeri numeriDaValutare, int startIdxEstr, int endIdxEstr) {
            int nEstrazioni = 0;
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++) { // Per ogni estrazione
                EstrazioneRuota estrSullaRuota = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, 0);
                if (estrSullaRuota != null) {
                    foreach (int num in numeriDaValutare.Elementi) { // Considero ogni numero da valutare
                        // Each number is wrapped on its own so that ContainsAll tests it alone.
                        Numeri numeri = new Numeri(new List<int>() { num });
                        if (estrSullaRuota.ContainsAll(numeri)) {
                            nEstrazioni++;
                        }
                    }
                }
            }
            return nEstrazioni;
        }

        /// <summary>
        /// Fills Ritardi with one map per wheel index from 0 to MAX_RUOTE-1, mapping every number
        /// to the count of processed draws since it last appeared on that wheel. Each step reads
        /// the draw at idxEstr-1, so the processed draws are startIdxEstr-1..endIdxEstr-1. A number
        /// drawn in the last processed draw ends at 0, one last drawn three draws earlier ends at
        /// 3, and one never drawn ends at the number of non-null draws seen.
        /// </summary>
        public void CalcolaRitardi(int startIdxEstr, int endIdxEstr, List<Dictionary<int, int>> Ritardi) {
            // Calcolo ritardo attuale per ogni ruota
            List<int> ruote = new List<int>();
            // The caller's list is cleared and refilled, so its maps are replaced with new
            // Dictionary instances rather than updated in place.
            Ritardi.Clear();
            for (int r = 0; r < Consts.MAX_RUOTE; r++) {
                ruote.Add(r);
                Dictionary<int, int> ritard = new Dictionary<int, int>();
                for (int n = 1; n <= Consts.MAX_NUMERI; n++) ritard.Add(n, 0);
                Ritardi.Add(ritard);
            }
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++) {
                EstrazioneData estrPrec = _archivio.GetEstrazioneDiIndice(idxEstr - 1);
                foreach (int ruo in ruote) {
                    EstrazioneRuota estr = estrPrec.GetEstrazione(ruo);
                    if (estr != null) {
                        // The map is chosen by the draw's own Ruota.Indice, not by the loop value
                        // ruo.
                        Dictionary<int, int> ritard = Ritardi[estr.Ruota.Indice];
                        // Every number ages by one before the drawn numbers reset to zero, so the
                        // order of these two loops matters.
                        for (int n = 1; n <= Consts.MAX_NUMERI; n++) {
                            ritard[n]++;
                        }
                        foreach (int n in estr.Numeri.Elementi) {
                            ritard[n] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like CalcolaRitardi, this processes draws startIdxEstr-1..endIdxEstr-1, but only on the
        /// wheel indices listed in ruote. Frequenze still gets a zeroed map for every wheel index,
        /// and wheels that are not listed stay at zero. Each of the first MAX_NUMERI_RUOTA numbers
        /// of a draw adds one to its count.
        /// </summary>
        public void CalcolaFrequenze(int startIdxEstr, int endIdxEstr, List<Dictionary<int, int>> Frequenze, List<int> ruote)
        {
            Frequenze.Clear();
            for (int r = 0; r < Consts.MAX_RUOTE; r++)
            {
                Dictionary<int, int> frequ = new Dictionary<int, int>();
                for (int n = 1; n <= Consts.MAX_NUMERI; n++) frequ.Add(n, 0);
                Frequenze.Add(frequ);
            }
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++)
            {
                EstrazioneData estrPrec = _archivio.GetEstrazioneDiIndice(idxEstr - 1);
                foreach (int ruo in ruote)
                {
                    EstrazioneRuota estr = estrPrec.GetEstrazione(ruo);
                    if (estr != null)
                    {
                        Dictionary<int, int> frequ = Frequenze[estr.Ruota.Indice];
                        for (int n = 0; n < Consts.MAX_NUMERI_RUOTA; n++)
                        {
                            // Elementi must hold at least MAX_NUMERI_RUOTA numbers, all within
                            // 1..MAX_NUMERI, because the map only has those keys and indexing a
                            // missing one throws.
                            frequ[estr.Numeri.Elementi[n]]++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each draw in the range and each listed wheel where estratto appears, adds one to
        /// every other number in that draw, giving how often each number came out alongside
        /// estratto. The result holds every number from 1 to MAX_NUMERI, with estratto included at
        /// 0. Entries are inserted from the highest count to the lowest, and ties are in no fixed
        /// order.
        /// </summary>
        public Dictionary<int, int> CalcolaMigliorAbbinato(int startIdxEstr, int endIdxEstr, int estratto, List<Ruota> ruote) {
            Dictionary<int, int> miglioriAbbinati = new Dictionary<int, int>();
            Dictionary<int, int> result = new Dictionary<int, int>();
            for (int n = 1; n <= Consts.MAX_NUMERI; n++) miglioriAbbinati.Add(n, 0);

            // Per tutte le estrazioni ed al variare di ruota
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++) {
                foreach (Ruota ruota in ruote) {
                    EstrazioneRuota estrruota = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, ruota.Indice);
                    if (estrruota != null) {
                        if (estrruota.Numeri.Contains(estratto)) {
                            foreach (int n in estrruota.Numeri.Elementi) {
                                // The estratto itself is skipped so that it never counts as its
                                // own partner.
                                if (n != estratto)
                                    miglioriAbbinati[n]++;
                            }
                        }
                    }
                }
            }
 
            List<KeyValuePair<int, int>> ordinato = miglioriAbbinati.ToList();
            ordinato.Sort(delegate (KeyValuePair<int, int> pair1, KeyValuePair<int, int> pair2) {
                return -pair1.Value.CompareTo(pair2.Value);
            });
            foreach( KeyValuePair<int,int> pair in ordinato) {
                result.Add(pair.Key, pair.Value);
            }
        
            return result;
        }
    }
}
