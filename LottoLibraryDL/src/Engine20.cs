using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Classe che esegue conti su di un pool di estrazioni
    /// </summary>
    public class Engine20
    {
        #region fields

        private ArchivioEstrazioni _archivio;

        #endregion fields

        #region properties

        public StatisticaEstrazioni Statistica = new StatisticaEstrazioni();

        #endregion properties

        #region Constructor

        /// <summary>
        /// The archive is held by reference and read on every call, so draw indices passed to the
        /// methods refer to its current contents.
        /// </summary>
        public Engine20(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        #endregion Constructor

        #region methods

        /// <summary>
        /// Rebuilds Statistica for single numbers over draws startIdxEstr..endIdxEstr inclusive;
        /// null lists mean all wheels, month indices 1 to 20 and every weekday. Counters are keyed
        /// by the number as a string, "1" to "90" style, so lookups must use ToString() of the int.
        /// </summary>
        public void CalcolaStatistiche(int startIdxEstr,
                                       int endIdxEstr,
                                       List<Ruota> ruoteCalcolo,
                                       List<int> indiceMensiliAmmessi,
                                       List<DayOfWeek> giorniAmmessi)
        {
            // Earlier results are discarded on each call, so Statistica only ever reflects the
            // last run.
            this.Statistica._dati.Clear();

            StatisticaRuota StatR;
            if (ruoteCalcolo == null)
            {
                ruoteCalcolo = new List<Ruota>();
                foreach (Ruota r in Consts.DictRuote) ruoteCalcolo.Add(r);
            }

            //per ogni ruota in corso di elaborazione si alloca l'apposita struttura dati che contiene le statistiche su cui operare
            //il +1 è per l'indice sulle estrazioni di TUTTE le ruote
            foreach (Ruota r in ruoteCalcolo)
            {
                StatR = new StatisticaRuota();
                for (int i = 1; i <= Consts.MAX_NUMERI; i++)
                    StatR.statisticaNumeriRuota.Add(i.ToString(), new StatisticaNumeroRuota());
                // Add throws on a duplicate key, so ruoteCalcolo must not list the same wheel
                // twice, nor a wheel whose Indice equals INDICE_RUOTA_TUTTE.
                this.Statistica._dati.Add(r.Indice, StatR);
            }

            if (indiceMensiliAmmessi == null)
            {
                indiceMensiliAmmessi = new List<int>();
                for (int i = 1; i <= 20; i++) indiceMensiliAmmessi.Add(i);
            }

            if (giorniAmmessi == null)
            {
                giorniAmmessi = new List<DayOfWeek>();
                giorniAmmessi.Add(DayOfWeek.Monday);
                giorniAmmessi.Add(DayOfWeek.Tuesday);
                giorniAmmessi.Add(DayOfWeek.Wednesday);
                giorniAmmessi.Add(DayOfWeek.Thursday);
                giorniAmmessi.Add(DayOfWeek.Friday);
                giorniAmmessi.Add(DayOfWeek.Saturday);
                giorniAmmessi.Add(DayOfWeek.Sunday);
            }

            StatR = new StatisticaRuota();
            for (int i = 1; i <= Consts.MAX_NUMERI; i++)
                StatR.statisticaNumeriRuota.Add(i.ToString(), new StatisticaNumeroRuota());
            // The combined entry is added after the per-wheel ones and tracks a number as drawn if
            // it came out on any of the computed wheels in that draw.
            this.Statistica._dati.Add(Consts.INDICE_RUOTA_TUTTE, StatR);

            //scorre le estrazioni e per ogni ruota operativa calcola i contatori delle frequenze e dei ritardi e quelli per ogni ruota 
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++)
            {
                // Draws filtered out by month index or weekday are skipped entirely, so delays
                // count only admitted draws, not calendar draws.
                EstrazioneData estrD = _archivio.GetEstrazioneDiIndice(idxEstr);
                //passa qui se l'estrazione è nei mesi ammessi
                if (indiceMensiliAmmessi.Contains(estrD.IndiceNelMese) == true)
                {
                    //passa qui se l'estrazione è in giorni ammessi
                    if (giorniAmmessi.Contains(estrD.Data.DayOfWeek) == true)
                    {
                        //struttura Numeri che accoglie tutti i numeri che sono stati estratti sulle ruote che si stanno calcolando su tutte le ruote
                        Numeri numerEstTutteRuote = new Numeri();
                        foreach (Ruota ruota in ruoteCalcolo)
                        {
                            //estrazione corrente per la ruota in corso di studio
                            EstrazioneRuota esR = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, ruota.Indice);
                            // A wheel missing from a draw leaves its counters untouched for that
                            // draw rather than adding delay.
                            if (esR != null)
                            {
                                //aggiungi alle estrazioni di tutte le ruote
                                numerEstTutteRuote.Elementi.AddRange(esR.Numeri.Elementi);

                                //frequenze e ritardi per le ruote singole
                                StatR = null;
                                this.Statistica._dati.TryGetValue(ruota.Indice, out StatR);

                                //analizza ogni numero per vedere se è uscito o meno su questa ruota
                                for (int numeroDaControllareSeUscito = 1; numeroDaControllareSeUscito <= Consts.MAX_NUMERI; numeroDaControllareSeUscito++)
                                {
                                    //se il numero in corso di analisi non è compreso nell'estrazione allora il suo ritardo cresce, se è compreso passa a 0
                                    if (esR.Numeri.Elementi.Contains(numeroDaControllareSeUscito) == false)
                                    {
                                        // Current delay grows by one per admitted draw without the
                                        // number; the maximum is updated right after, so
                                        // ritMassimo is never below ritAttuale. Example: absent in
                                        // 3 draws, then drawn, then absent 2: ritAttuale 2,
                                        // ritMassimo 3, frequenza 1.
                                        StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale++;
                                        if (StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale > StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritMassimo)
                                            StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritMassimo = StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale;
                                    }
                                    else
                                    {
                                        StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale = 0;
                                        StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].frequenza++;
                                    }
                                }
                            }
                        }

                        //frequenze e ritardi per le tutte le ruote (statistiche TUTTE)
                        this.Statistica._dati.TryGetValue(Consts.INDICE_RUOTA_TUTTE, out StatR);

                        //analizza ogni numero per vedere se è uscito o meno su queste ruote
                        for (int numeroDaControllareSeUscito = 1; numeroDaControllareSeUscito <= Consts.MAX_NUMERI; numeroDaControllareSeUscito++)
                        {
                            //se il numero in corso di analisi non è compreso nell'estrazione allora il suo ritardo cresce, se è compreso passa a 0
                            if (numerEstTutteRuote.Elementi.Contains(numeroDaControllareSeUscito) == false)
                            {
                                // On the combined entry a draw counts once even if the number came
                                // out on several wheels, so frequenza here is draws with at least
                                // one hit, not total hits.
                                StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale++;
                                if (StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale > StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritMassimo)
                                    StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritMassimo = StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale;
                            }
                            else
                            {
                                StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].ritAttuale = 0;
                                StatR.statisticaNumeriRuota[numeroDaControllareSeUscito.ToString()].frequenza++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metodo che calcola le estrazioni di ruota e le statistiche relative sulle combinazioni di numeri passate come parametro pesanti perchè a 2, 3, 4 e 5 numeri
        /// </summary>
        /// <param name="startIdxEstr"></param>
        /// <param name="endIdxEstr"></param>
        /// <param name="ruoteCalcolo"></param>
        /// <param name="indiceMensiliAmmessi"></param>
        /// <param name="giorniAmmessi"></param>
        public void CalcolaStatisticheExt(int startIdxEstr,
                                       int endIdxEstr,
                                       List<Ruota> ruoteCalcolo,
                                       List<int> indiceMensiliAmmessi,
                                       List<DayOfWeek> giorniAmmessi,
                                       List<Numeri> combinazioni)
        {
            this.Statistica._dati.Clear();
            this.Statistica._datiEstratti.Clear();

            StatisticaRuota StatR;
            StatisticaEstrattiRuota StatEstrR;

            if (ruoteCalcolo == null)
            {
                ruoteCalcolo = new List<Ruota>();
                foreach (Ruota r in Consts.DictRuote) ruoteCalcolo.Add(r);
            }

            if (indiceMensiliAmmessi == null)
            {
                indiceMensiliAmmessi = new List<int>();
                for (int i = 1; i <= 20; i++) indiceMensiliAmmessi.Add(i);
            }

            if (giorniAmmessi == null)
            {
                giorniAmmessi = new List<DayOfWeek>();
                giorniAmmessi.Add(DayOfWeek.Monday);
                giorniAmmessi.Add(DayOfWeek.Tuesday);
                giorniAmmessi.Add(DayOfWeek.Wednesday);
                giorniAmmessi.Add(DayOfWeek.Thursday);
                giorniAmmessi.Add(DayOfWeek.Friday);
                giorniAmmessi.Add(DayOfWeek.Saturday);
                giorniAmmessi.Add(DayOfWeek.Sunday);
            }

            //per ogni ruota in corso di elaborazione si alloca l'apposita struttura dati che contiene le statistiche su cui operare
            //il +1 è per l'indice sulle estrazioni di TUTTE le ruote
            foreach (Ruota r in ruoteCalcolo)
            {
                StatR = new StatisticaRuota();
                foreach (Numeri n in combinazioni)
                    StatR.statisticaNumeriRuota.Add(n.Key, new StatisticaNumeroRuota());
                //tanti contatori quanti i numeri delle gicoate X numero della ruota
                foreach (int posNumGiocato in StatR.statisticaPosizioni.Keys)
                {
                    StatisticaPosizione statPos = null;
                    StatR.statisticaPosizioni.TryGetValue(posNumGiocato, out statPos);
                    for (int i = 1; i <= Consts.MAX_NUMERI; i++) 
                    {
                        statPos.occorrenzeNumeroPerPosizione[i] = 0;
                        statPos.ritardoNumeroPerPosizione[i] = 0;
                        statPos.ritardoStoricoNumeroPerPosizione[i] = -1;
                    }
                }

                this.Statistica._dati.Add(r.Indice, StatR);
                StatEstrR = new StatisticaEstrattiRuota();
                this.Statistica._datiEstratti.Add(r.Indice, StatEstrR);
            }

            StatR = new StatisticaRuota();
            foreach (Numeri n in combinazioni)
                StatR.statisticaNumeriRuota.Add(n.Key, new StatisticaNumeroRuota());
            this.Statistica._dati.Add(Consts.INDICE_RUOTA_TUTTE, StatR);
            StatEstrR = new StatisticaEstrattiRuota();
            this.Statistica._datiEstratti.Add(Consts.INDICE_RUOTA_TUTTE, StatEstrR);

            //scorre le estrazioni e per ogni ruota operativa calcola i contatori delle frequenze e dei ritardi e quelli per ogni ruota 
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++)
            {
                EstrazioneData estrD = _archivio.GetEstrazioneDiIndice(idxEstr);
                //passa qui se l'estrazione è nei mesi ammessi
                if (indiceMensiliAmmessi.Contains(estrD.IndiceNelMese) == true)
                {
                    //passa qui se l'estrazione è in giorni ammessi
                    if (giorniAmmessi.Contains(estrD.Data.DayOfWeek) == true)
                    {
                        foreach (Ruota ruota in ruoteCalcolo)
                        {
                            //estrazione corrente per la ruota in corso di studio
                            EstrazioneRuota esR = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, ruota.Indice);
                            if (esR != null)
                            {
                                //frequenze e ritardi per le ruote singole
                                StatR = null;
                                this.Statistica._dati.TryGetValue(ruota.Indice, out StatR);

                                //analizza ogni numero per vedere se è uscito o meno su questa ruota
                                foreach (Numeri n in combinazioni)
                                {
                                    if (esR.ContainsAll(n) == false)
                                    {
                                        StatR.statisticaNumeriRuota[n.Key].ritAttuale++;
                                        if (StatR.statisticaNumeriRuota[n.Key].ritAttuale > StatR.statisticaNumeriRuota[n.Key].ritMassimo)
                                            StatR.statisticaNumeriRuota[n.Key].ritMassimo = StatR.statisticaNumeriRuota[n.Key].ritAttuale;
                                    }
                                    else
                                    {
                                        StatR.statisticaNumeriRuota[n.Key].ritAttuale = 0;
                                        StatR.statisticaNumeriRuota[n.Key].frequenza++;
                                    }
                                }
                                //gestione delle statistiche della ruota sui numeri estratti 
                                StatEstrR = null;
                                this.Statistica._datiEstratti.TryGetValue(ruota.Indice, out StatEstrR);
                                // The histograms are indexed by the value the Numeri helpers
                                // return, so those values must fit the array sizes of
                                // StatisticaEstrattiRuota.
                                StatEstrR.ctaMassima[esR.Numeri.GetCtaMax()]++;
                                StatEstrR.pari[esR.Numeri.GetQtaPari()]++;
                                StatEstrR.dispari[esR.Numeri.GetQtaDispari()]++;

                                //-------------------------------
                                //su ruota TUTTE
                                StatisticaEstrattiRuota StatEstrR_ruotaTutte = null;
                                this.Statistica._datiEstratti.TryGetValue(Consts.INDICE_RUOTA_TUTTE, out StatEstrR_ruotaTutte);
                                // The combined histograms add every wheel's draw separately, so
                                // one draw date contributes once per wheel present.
                                StatEstrR_ruotaTutte.ctaMassima[esR.Numeri.GetCtaMax()]++;
                                StatEstrR_ruotaTutte.pari[esR.Numeri.GetQtaPari()]++;
                                StatEstrR_ruotaTutte.dispari[esR.Numeri.GetQtaDispari()]++;
                                //--------------------------------

                                //gestione delle statistiche di frequenze e ritardi sulla posizione del numero giocato
                                for (int posizioneNumeroGiocato = 1; posizioneNumeroGiocato <= Consts.MAX_NUMERI_RUOTA; posizioneNumeroGiocato++)
                                {
                                    // Assumes each wheel draw holds at least five numbers in drawn
                                    // order; position p reads element p-1.
                                    int numeroEstrattoInPosizione = esR.Numeri.Elementi[posizioneNumeroGiocato - 1];
                                    // incr. contatore occorrenze di numeroEstrattoInPosizione in posizione posizioneNumeroGiocato
                                    StatisticaPosizione statPos = null;
                                    StatR.statisticaPosizioni.TryGetValue(posizioneNumeroGiocato, out statPos);
                                    statPos.occorrenzeNumeroPerPosizione[numeroEstrattoInPosizione]++;
                                    // All delays in this position go up by one, then the drawn
                                    // number's is reset below; its value minus one is the gap it
                                    // just closed. Example: seen at draws 2 and 6 gives counter 4
                                    // at draw 6, gap 3.
                                    for (int i = 1; i <= Consts.MAX_NUMERI; i++)
                                    {
                                        //incremento il contatore del posizioneRitardoPerNumero; quando estraggo numeroEstrattoInPosizione
                                        //viene azzerato ed i rimanenti incrementati
                                        statPos.ritardoNumeroPerPosizione[i]++;

                                    }

                                    //se il ritardo attuale sul valore in posizioneNumeroGiocato è > del ritardo massimo lo aggiorno
                                    if ((statPos.ritardoNumeroPerPosizione[numeroEstrattoInPosizione] - 1) >
                                        statPos.ritardoStoricoNumeroPerPosizione[numeroEstrattoInPosizione])
                                        //archivio una lettura e se supero il mio valore archiviato, aggiorno il valore in archivio
                                        statPos.ritardoStoricoNumeroPerPosizione[numeroEstrattoInPosizione] = statPos.ritardoNumeroPerPosizione[numeroEstrattoInPosizione] - 1;
                                    // Reset after the historic check so the closed gap is recorded
                                    // before being lost.
                                    statPos.ritardoNumeroPerPosizione[numeroEstrattoInPosizione] = 0;
                                }
                            }
                        }

                        //frequenze e ritardi per le tutte le ruote (statistiche TUTTE)
                        this.Statistica._dati.TryGetValue(Consts.INDICE_RUOTA_TUTTE, out StatR);

                        //analizza ogni combinazione per vedere se è uscita o meno su tutte le ruote
                        foreach (Numeri n in combinazioni)
                        {
                            // For the combined entry a combination is tested wheel by wheel, so
                            // its delay grows once for each wheel it missed in a draw and resets
                            // on any hit; frequenza counts wheel hits, not draws.
                            foreach (Ruota ruota in ruoteCalcolo)
                            {
                                EstrazioneRuota esR = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, ruota.Indice);
                                if (esR != null)
                                {
                                    //se il numero in corso di analisi non è compreso nell'estrazione allora il suo ritardo cresce, se è compreso passa a 0
                                    if (esR.ContainsAll(n) == false)
                                    {
                                        StatR.statisticaNumeriRuota[n.Key].ritAttuale++;
                                        if (StatR.statisticaNumeriRuota[n.Key].ritAttuale > StatR.statisticaNumeriRuota[n.Key].ritMassimo)
                                            StatR.statisticaNumeriRuota[n.Key].ritMassimo = StatR.statisticaNumeriRuota[n.Key].ritAttuale;
                                    }
                                    else
                                    {
                                        StatR.statisticaNumeriRuota[n.Key].ritAttuale = 0;
                                        StatR.statisticaNumeriRuota[n.Key].frequenza++;
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Numbers never seen in a position get the length of the whole index range as their
            // historic delay, filtered draws included. Example: range 10..19 gives 10.
            foreach(StatisticaRuota sr in this.Statistica._dati.Values)
            {
                foreach (int posNumGiocato in sr.statisticaPosizioni.Keys)
                {
                    StatisticaPosizione statPos = null;
                    sr.statisticaPosizioni.TryGetValue(posNumGiocato, out statPos);
                    for (int i = 1; i <= Consts.MAX_NUMERI; i++)
                    {
                        if (statPos.ritardoStoricoNumeroPerPosizione[i] == -1)
                            statPos.ritardoStoricoNumeroPerPosizione[i] = endIdxEstr - startIdxEstr + 1;
                    }
                }
            }

        }

        /// <summary>
        /// Clears both result maps and creates empty extracted-number stats per wheel plus the
        /// combined entry; ruoteCalcolo and the filter lists must not be null here, since no
        /// defaults are applied. The loop counts the histograms of each wheel and of the combined
        /// entry.
        /// </summary>
        public void CalcolaStatisticheNumeriche(int startIdxEstr,
                                       int endIdxEstr,
                                       List<Ruota> ruoteCalcolo,
                                       List<int> indiceMensiliAmmessi,
                                       List<DayOfWeek> giorniAmmessi)
        {
            this.Statistica._dati.Clear();
            this.Statistica._datiEstratti.Clear();

            StatisticaEstrattiRuota StatEstrR;

            foreach (Ruota r in ruoteCalcolo)
            {
                StatEstrR = new StatisticaEstrattiRuota();
                this.Statistica._datiEstratti.Add(r.Indice, StatEstrR);
            }


            StatEstrR = new StatisticaEstrattiRuota();
            this.Statistica._datiEstratti.Add(Consts.INDICE_RUOTA_TUTTE, StatEstrR);

            //scorre le estrazioni e per ogni ruota operativa calcola i contatori delle frequenze e dei ritardi e quelli per ogni ruota 
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++)
            {
                EstrazioneData estrD = _archivio.GetEstrazioneDiIndice(idxEstr);
                //passa qui se l'estrazione è nei mesi ammessi
                if (indiceMensiliAmmessi.Contains(estrD.IndiceNelMese) == true)
                {
                    //passa qui se l'estrazione è in giorni ammessi
                    if (giorniAmmessi.Contains(estrD.Data.DayOfWeek) == true)
                    {
                        foreach (Ruota ruota in ruoteCalcolo)
                        {
                            //estrazione corrente per la ruota in corso di studio
                            EstrazioneRuota esR = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, ruota.Indice);
                            if (esR != null)
                            {
                                StatEstrR = null;
                                this.Statistica._datiEstratti.TryGetValue(ruota.Indice, out StatEstrR);
                                StatEstrR.ctaMassima[esR.Numeri.GetCtaMax()]++;
                                StatEstrR.pari[esR.Numeri.GetQtaPari()]++;
                                StatEstrR.dispari[esR.Numeri.GetQtaDispari()]++;

                                StatisticaEstrattiRuota StatEstrR_ruotaTutte = null;
                                this.Statistica._datiEstratti.TryGetValue(Consts.INDICE_RUOTA_TUTTE, out StatEstrR_ruotaTutte);
                                StatEstrR_ruotaTutte.ctaMassima[esR.Numeri.GetCtaMax()]++;
                                StatEstrR_ruotaTutte.pari[esR.Numeri.GetQtaPari()]++;
                                StatEstrR_ruotaTutte.dispari[esR.Numeri.GetQtaDispari()]++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns one Sortita for every admitted draw and wheel where all numbers of combinazione
        /// came out, with their 1-based positions; the filter lists and ruoteCalcolo must not be
        /// null.
        /// </summary>
        public List<Sortita> CalcolaUscite(int startIdxEstr,
                                           int endIdxEstr,
                                           List<Ruota> ruoteCalcolo,
                                           List<int> indiceMensiliAmmessi,
                                           List<DayOfWeek> giorniAmmessi,
                                           Numeri combinazione)
        {
            List<Sortita> ret = new List<Sortita>();

            //scorre le estrazioni e per ogni ruota operativa calcola i contatori delle frequenze e dei ritardi e quelli per ogni ruota 
            for (int idxEstr = startIdxEstr; idxEstr <= endIdxEstr; idxEstr++)
            {
                EstrazioneData estrD = _archivio.GetEstrazioneDiIndice(idxEstr);
                //passa qui se l'estrazione è nei mesi ammessi
                if (indiceMensiliAmmessi.Contains(estrD.IndiceNelMese) == true)
                {
                    //passa qui se l'estrazione è in giorni ammessi
                    if (giorniAmmessi.Contains(estrD.Data.DayOfWeek) == true)
                    {
                        foreach (Ruota ruota in ruoteCalcolo)
                        {
                            //estrazione corrente per la ruota in corso di studio
                            EstrazioneRuota esR = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstr, ruota.Indice);
                            if (esR != null)
                            {
                                List<int> posizioniNumeri = null;
                                if (esR.ContainsAllGetPosizioni(combinazione, out posizioniNumeri) == true)
                                {
                                    Sortita sortita = new Sortita();
                                    sortita.Data = estrD.Data;
                                    sortita.IdxEstrazione = idxEstr;
                                    sortita.IdxRuota = ruota.Indice;
                                    sortita.IndiceNelMese = estrD.IndiceNelMese;
                                    // A new Numeri is built from the Key so the result does not
                                    // share the caller's combinazione object.
                                    sortita.Numeri = new Numeri(combinazione.Key);
                                    sortita.Posizioni.AddRange(posizioniNumeri);
                                    
                                    ret.Add(sortita);
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Metodo che valuta i risultati di una previsione cioè data una estrazione verifica quella successiva con il numero di colpi richiesti con i numeri ammessi 
        /// e le ruote trattate
        /// </summary>
        /// <param name="idxEstrPrevisione"></param>
        /// <param name="numColpi"></param>
        /// <param name="previsione"></param>
        /// <param name="ruote"></param>
        /// <param name="fermaAlPrimoColpoVincente"></param>
        /// <param name="idxLastEstr"></param>
        /// <returns></returns>
        public EsitoValutazionePrevisione ValutaPrevisione(int idxEstrPrevisione,
                                                           int numColpi, 
                                                           Numeri previsione, 
                                                           List<Ruota> ruote, 
                                                           bool fermaAlPrimoColpoVincente,
                                                           int idxLastEstr,
                                                           List<int> posizioniDeterminate,
                                                           List<int> tipoGiocate)
        {
            EsitoValutazionePrevisione ret = new EsitoValutazionePrevisione();
            EstrazioneData estrDataPrevisione = _archivio.GetEstrazioneDiIndice(idxEstrPrevisione);

            List<int> tipoGiocateValue = new List<int>();
            // se tipogiocate è null le tipogicoate di default sono ambata, ambo, terno, quaterna, cinquina
            if (tipoGiocate == null)
            {
                tipoGiocateValue.Add(1);
                tipoGiocateValue.Add(2);
                tipoGiocateValue.Add(3);
                tipoGiocateValue.Add(4);
                tipoGiocateValue.Add(5);
            }
            else tipoGiocateValue.AddRange(tipoGiocate);

            for (int colpo = 1; colpo <= numColpi; colpo++)
            {
                int idxEstraz = idxEstrPrevisione + colpo;
                // Colpi past idxLastEstr are skipped but the loop continues, so primoColpoVincente
                // refers only to checked draws.
                if (idxEstraz <= idxLastEstr || idxLastEstr == -1)
                {
                    bool uscitoNelColpo = false;

                    foreach (Ruota ruota in ruote)
                    {
                        EstrazioneRuota estrDataSucc = _archivio.GetEstrazioneDelSullaRuotaDi(idxEstraz, ruota.Indice);
                        if (estrDataSucc != null)
                        {
                            //per ogni tipo di giocata ambata ambo terno quaterna cinquina
                            foreach (int tipoGiocata in tipoGiocateValue)
                            {
                                //la lista contiene le combinazioni di numeri a tipogiocata size scaricate dai numeri previsti
                                List<Numeri> listaCombinazioniPerPrevisioneTipoGiocata = utility.GetCombinazioniInt(previsione, tipoGiocata, null);

                                //per ogni combinazione a tipogiocata numeri controllo se la trovo sulla ruota estratta successiva
                                foreach (Numeri combPrevTipoGioc in listaCombinazioniPerPrevisioneTipoGiocata)
                                {
                                    List<int> posizioniNumeri = new List<int>();
                                    if (estrDataSucc.ContainsAllGetPosizioni(combPrevTipoGioc, out posizioniNumeri) == true)
                                    {
                                        uscitoNelColpo = true;

                                        Sortita sortita = new Sortita();
                                        sortita.Colpi = colpo;
                                        sortita.Data = estrDataSucc.DataEstrazione;
                                        sortita.DataRiferimento = estrDataPrevisione.Data;
                                        sortita.IdxEstrazione = idxEstraz;
                                        sortita.IdxRuota = ruota.Indice;
                                        sortita.Numeri.Elementi.AddRange(combPrevTipoGioc.Elementi);
                                        sortita.TipoSortita = utility.GetTipoSortita(combPrevTipoGioc);
                                        sortita.IdxEstrazioneRiferimento = idxEstrPrevisione;

                                        //setta primo colpo vincente.
                                        if (ret.primoColpoVincente == -1) ret.primoColpoVincente = colpo;

                                        //inserisce la sortita nella lista corrispondente alla sua tipologia
                                        switch (sortita.TipoSortita)
                                        {
                                            case TipoSortita.Ambata:
                                                //determina se l'ambata è determinata sulla sua posizione
                                                sortita.EDeterminata = false;
                                                // An ambata is marked determined if its drawn
                                                // position is one of posizioniDeterminate; null
                                                // means none are.
                                                if (posizioniDeterminate != null)
                                                {
                                                    foreach (int pos in posizioniDeterminate)
                                                        if (posizioniNumeri.Contains(pos)) { sortita.EDeterminata = true; }
                                                }

                                                ret.ambate.Add(sortita);
                                                break;
                                            case TipoSortita.Ambo:
                                                ret.ambi.Add(sortita);
                                                break;
                                            case TipoSortita.Terno:
                                                ret.terni.Add(sortita);
                                                break;
                                            case TipoSortita.Quaterna:
                                                ret.quaterne.Add(sortita);
                                                break;
                                            case TipoSortita.Cinquina:
                                                ret.cinquine.Add(sortita);
                                                break;
                                        }
                                    }

                                    //se la sortita è un ambo aggiungo il calcolo degli ambetti
                                    if (utility.GetTipoSortita(combPrevTipoGioc) == TipoSortita.Ambo)
                                    {
                                        //scarica gli ambetti
                                        List<Numeri> ambetti = utility.GetAmbetti(combPrevTipoGioc);
                                        // Ambetti are checked with the plain ContainsAll and
                                        // recorded even when the ambo itself did not come out;
                                        // their hits set primoColpoVincente but do not make
                                        // EVincente true.
                                        foreach (Numeri amb in ambetti)
                                        {
                                            if (estrDataSucc.ContainsAll(amb) == true)
                                            {
                                                uscitoNelColpo = true;

                                                Sortita sortita = new Sortita();
                                                sortita.Colpi = colpo;
                                                sortita.Data = estrDataSucc.DataEstrazione;
                                                sortita.DataRiferimento = estrDataPrevisione.Data;
                                                sortita.IdxEstrazione = idxEstraz;
                                                sortita.IdxRuota = ruota.Indice;
                                                sortita.Numeri.Elementi.AddRange(amb.Elementi);
                                                sortita.TipoSortita = utility.GetTipoSortita(amb);
                                                //setta primo colpo vincente.
                                                if (ret.primoColpoVincente == -1) ret.primoColpoVincente = colpo;

                                                ret.ambetti.Add(sortita);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Stopping happens after all wheels of the winning colpo are checked, so every
                    // win in that colpo is kept.
                    if (fermaAlPrimoColpoVincente && uscitoNelColpo)
                    {
                        break;
                    }
                }
            }

            return ret;
        }
        #endregion methods

        #region classes

        /// <summary>
        /// Results of ValutaPrevisione split by win type; primoColpoVincente stays -1 when nothing
        /// came out.
        /// </summary>
        public class EsitoValutazionePrevisione
        {
            public List<Sortita> ambetti = new List<Sortita>();
            public List<Sortita> ambate = new List<Sortita>();
            public List<Sortita> ambi = new List<Sortita>();
            public List<Sortita> terni = new List<Sortita>();
            public List<Sortita> quaterne = new List<Sortita>();
            public List<Sortita> cinquine = new List<Sortita>();
            public int primoColpoVincente = -1;

            public bool EVincente
            {
                // Ambetti are left out on purpose by this check, so a result holding only ambetti
                // reads as not winning.
                get
                {
                    if (ambate.Count > 0 || ambi.Count > 0 || terni.Count > 0 || quaterne.Count > 0 || cinquine.Count > 0) return true;
                    else return false;
                }
            }
        }

        #endregion classes
    }
}
