/*
 * Keeps the Lotto draw archive in memory as a dictionary of draws and moves it to and from a
 * tab-separated text file. The two loaders parse one line per wheel and group adjacent lines with
 * the same date into one draw. They then re-key all draws 0..n-1 in date order and number each
 * draw within its month. The two savers write the dictionary back in the same line layout, and the
 * "Nuovo" pair adds a leading record-count line. Lookups by index, date and wheel rely on that
 * key, Idx and date order, which AggiungiEstrazione keeps when it inserts a draw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Questa classe serve per caricare e salvare l'archivio delle estrazioni del gioco Lotto
    /// </summary>
    public class ArchivioEstrazioni
    {
        /// <summary>
        /// Path of the archive file, fixed at construction and used by every load and save.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// La proprietà serve a stabilire se l'archivio è nuovo
        /// </summary>
        public bool Nuovo
        {
            get
            {
                return _nuovo;
            }
            set
            {
                _nuovo = value;
            }
        }

        /// <summary>
        /// Restituisce il nome del file associato a questo archivio
        /// </summary>
        public string ArchivioFilename
        {            
            get
            {
                return this._fileName;
            }
        }

        /// <summary>
        /// After any loader or AggiungiEstrazione, keys run 0..Count-1, each equals the draw's Idx,
        /// and ascending keys follow ascending dates.
        /// </summary>
        Dictionary<int, EstrazioneData> _estrazioni = new Dictionary<int, EstrazioneData>();
        bool _nuovo = false;

        /// <summary>
        /// Only stores the path and the flag; nothing is read from disk until a loader is called.
        /// </summary>
        public ArchivioEstrazioni(string fileName, bool nuovo)
        {
            this._fileName = fileName;
            _nuovo = nuovo;
        }
     
        /// <summary>
        /// Elenco (inteso come lista di oggetti tipo EstrazioneData) delle estrazioni 
        /// </summary>
        public Dictionary<int, EstrazioneData> Estrazioni
        {
            get
            {
                return _estrazioni;
            }
            // FindNearestIdx reads key Count-1 and the index lookups treat keys as Idx, so a
            // replacement dictionary is expected to be keyed 0..Count-1 by Idx.
            set
            {
                _estrazioni = value;
            }
        }

        /// <summary>
        /// Restituisce l'estrazione dell'indice specificato
        /// </summary>
        /// <param name="idxEstrazione">l'indice dell'estrazione di cui si vuol conoscere tutti gli estratti</param>
        /// <returns>ritorna un oggetto di tipo EstrazioneData</returns>
        public EstrazioneData Estrazione(int idxEstrazione)
        {
            EstrazioneData est = null;
            // TryGetValue leaves est null when the key is missing, so an absent index yields null
            // rather than an exception.
            _estrazioni.TryGetValue(idxEstrazione, out est);
            return est;
        }

        /// <summary>
        /// Restituisce l'indice di un'estrazione data la sua data di effettuazione
        /// </summary>
        /// <param name="dataEstrazione">la data di effettuazione dell'estrazione</param>
        /// <returns></returns>
        public int FindNearestIdx(DateTime dataEstrazione)
        {
            // Scans in enumeration order and returns the first draw dated on or after the
            // requested date; with draws in date order this is the earliest draw not before it.
            foreach (EstrazioneData est in _estrazioni.Values)
            {
                if (est.Data >= dataEstrazione)
                    return est.Idx;
            }
            // Reached when every draw is earlier than the date: returns the Idx at key Count-1,
            // for example 2 in a three-draw archive; on an empty archive that key is missing and
            // the indexer throws KeyNotFoundException.
            return _estrazioni[_estrazioni.Count - 1].Idx;
        }

        /// <summary>
        /// Restituisce il numero di estrazioni memorizzate nell'archivio delle estrazioni
        /// </summary>
        public int NumeroEstrazioni
        {
            get
            {
                return _estrazioni.Keys.Count;
            }
        }

        /// <summary>
        /// Restituisce l'estrazione effettuata su una ruota specifica in una certa data
        /// </summary>
        /// <param name="idxEstrazione">l'indice dell'estrazione considerata</param>
        /// <param name="idxRuota">l'indice della ruota considerata</param>
        /// <returns></returns>
        public EstrazioneRuota GetEstrazioneDelSullaRuotaDi(int idxEstrazione, int idxRuota)
        {
            EstrazioneRuota estr = null;
            EstrazioneData estrdata = null;

            try
            {
                estrdata = Estrazione(idxEstrazione);
                if (estrdata != null)
                {
                    // Checks every wheel of the draw and keeps the last one whose Ruota.Indice
                    // matches, so the result is null when the draw is missing or has no line for
                    // that wheel.
                    foreach (EstrazioneRuota estrTmp in estrdata.EstrazioniRuota)
                    {                        
                        if (estrTmp.Ruota.Indice == idxRuota)
                            estr = estrTmp;
                    }
                }
            }
            catch
            {
                // Any exception during the lookup also ends in null.
                estr = null;
            }

            return estr;
        }

        /// <summary>
        /// Restituisce l'estrazione settimanale del lotto nella data specificata
        /// </summary>
        /// <param name="idxEstrazione">indice dell'estrazione richiesta</param>
        /// <returns></returns>
        public EstrazioneData GetEstrazioneDiIndice(int idxEstrazione)
        {
            EstrazioneData estrdata = null;
            try
            {
                // Same result as Estrazione, with any exception turned into null.
                estrdata = Estrazione(idxEstrazione);
            }
            catch
            {
                estrdata = null;
            }

            return estrdata;
        }

        /// <summary>
        /// Restituisce l'estrazione settimanale del lotto nella data specificata
        /// </summary>
        /// <param name="data">data dell'estrazione richiesta</param>
        /// <returns></returns>
        public EstrazioneData GetEstrazioneDel(System.DateTime data)
        {
            // Linear scan with exact DateTime equality, so the time of day must match too; the
            // first matching draw wins, and null comes back if none matches.
            foreach (EstrazioneData e in _estrazioni.Values)
            {
                if (e.Data.Equals(data))
                    return e;
            }

            return null;
        }

        /// <summary>
        /// Metodo delegato per tener traccia del caricamento dell'archivio delle estrazioni
        /// </summary>
        /// <param name="message"></param>
        public delegate void Loader(string message, int percentuale);

        /// <summary>
        /// Reads a file with no header line: each line holds a 10-character date, a two-character
        /// wheel code at offset 11 and tab-separated numbers from offset 14. Lines with equal dates
        /// join one draw only if they are adjacent, and any line that fails to parse is skipped by
        /// the empty catch. The callback always receives 0 as the percentage.
        /// </summary>
        public void CaricaArchivio(Loader loader)
        {
            Dictionary<int, EstrazioneData> estrazioniTemp = new Dictionary<int, EstrazioneData>();

            // Key for the next new draw; it is incremented right after a draw is added, which is
            // why a repeated date looks up indiceEstrazione - 1.
            int indiceEstrazione = 0;

            StreamReader file = new StreamReader(_fileName);

            string riga = "";
            int contatore = 0;
            // Start value meaning no previous date, so the first parsed line opens a new draw.
            DateTime dtScorsa = DateTime.MinValue;
            while ((riga = file.ReadLine()) != null)
            {
                try
                {
                    string dataEstrazione = riga.Substring(0, 10);
                    string siglaRuota = riga.Substring(11, 2);
                    DateTime dataEstrazioneRegionalBase = Convert.ToDateTime(dataEstrazione);
                    EstrazioneData estrazioneData = null;
                    bool mustTriggerDelegate = false;

                    // Counts lines whose date parsed, including lines dropped later, and drives
                    // the every-100-lines progress check.
                    contatore++;
                    if (dataEstrazioneRegionalBase == dtScorsa)
                    {
                        // aggiungo…
                        estrazioniTemp.TryGetValue(indiceEstrazione - 1, out estrazioneData);
                    }
                    else
                    {
                        estrazioneData = new EstrazioneData();

                        estrazioneData.Data = dataEstrazioneRegionalBase;
                        estrazioneData.Idx = indiceEstrazione;
                        estrazioniTemp.Add(indiceEstrazione, estrazioneData);
                        // Only the first line of a draw can fire the progress callback below.
                        mustTriggerDelegate = true;
                        indiceEstrazione++;
                        dtScorsa = dataEstrazioneRegionalBase;
                    }

                    EstrazioneRuota estrazioneSuRuota = new EstrazioneRuota(siglaRuota);
                    // Fewer than MAX_NUMERI_RUOTA fields or a non-numeric field throws and drops
                    // the line, but a draw that line just created stays in the archive.
                    string[] numeriPerRuota = riga.Substring(14).Split('\t');
                    for (int num = 0; num < Consts.MAX_NUMERI_RUOTA; num++)
                    {
                        estrazioneSuRuota.Numeri.Elementi.Add(Int16.Parse(numeriPerRuota[num]));
                        // The wheel takes the draw's Idx as assigned while reading, before the
                        // re-keying below.
                        estrazioneSuRuota.DataEstrazione = estrazioneData.Data;
                        estrazioneSuRuota.IndiceEstrazione = estrazioneData.Idx;
                    }
                    estrazioneData.EstrazioniRuota.Add(estrazioneSuRuota);

                    int modulo;
                    Math.DivRem(contatore, 100, out modulo);
                    if ((modulo == 0) && mustTriggerDelegate && loader != null)
                        loader("Caricata estrazione del " + dataEstrazioneRegionalBase.ToShortDateString() + " ruota " + estrazioneSuRuota.Ruota.ToString(), 0);
                }
                catch (Exception)
                {

                }
            }
            file.Close();

            // ordino la lista di estrazioni appena acquisita in baso alla data
            List<KeyValuePair<int, EstrazioneData>> listTemp = estrazioniTemp.ToList();
            // After sorting, each draw is keyed by its new Idx, so keys follow the date order.
            listTemp.Sort((pair1, pair2) => pair1.Value.Data.CompareTo(pair2.Value.Data));
            // Cleared only after the whole file has been read, so a failure opening the file
            // leaves the previous contents in place.
            _estrazioni.Clear();
            for (int idx = 0; idx < listTemp.Count; idx++)
            {
                // Sorted position becomes both Idx and key: draws read in date order B, A, C with
                // A < B < C end up as A = 0, B = 1, C = 2.
                listTemp[idx].Value.Idx = idx;
                _estrazioni.Add(idx, listTemp[idx].Value);
            }

            // "00" matches no real month, so the first draw starts a count of 1.
            string meseScorso = "00";
            int index = 0;
            EstrazioneData etrdPre = null;
            foreach (EstrazioneData etrd in this._estrazioni.Values)
            {
                string currentMonth = etrd.Data.Month.ToString("00");
                // Example: draws in months 03, 03, 03, 04 get IndiceNelMese 1, 2, 3, 1, and the
                // third is flagged UltimaDelMese. The flag is set only when a later month begins,
                // so the last draw in the archive is never flagged here. Months are compared by
                // number only, which depends on the date order from the sort.
                if (currentMonth.Equals(meseScorso))
                {
                    index++;
                }
                else
                {
                    index = 1;
                    meseScorso = currentMonth;
                    if (etrdPre != null)
                        etrdPre.UltimaDelMese = true;
                }

                etrd.IndiceNelMese = index;
                etrdPre = etrd;
            }
        }

        /// <summary>
        /// Same parsing and post-processing as CaricaArchivio, except that the first line holds the
        /// record count used for progress and the draw counter points at the current draw rather
        /// than the next.
        /// </summary>
        public void CaricaArchivioNuovo(Loader loader)
        {
            Dictionary<int, EstrazioneData> estrazioniTemp = new Dictionary<int, EstrazioneData>();

            int indiceEstrazione = 0;

            StreamReader file = new StreamReader(_fileName);

            //
            // Legge il numbero dei record
            //
            string riga = file.ReadLine();
            // Convert.ToInt16 overflows above 32767 records, and a header of 0 makes the
            // percentage division below throw on every line, so every line is skipped.
            // A header that is not a number closes the file before the exception goes on.
            int numRecord;
            try
            {
                numRecord = Convert.ToInt16(riga);
            }
            catch
            {
                file.Close();
                throw;
            }
            //
            DateTime dtScorsa = DateTime.MinValue;
            while ((riga = file.ReadLine()) != null)
            {
                try
                {
                    string dataEstrazioneStr = riga.Substring(0, 10);
                    string siglaRuota = riga.Substring(11, 2);
                    DateTime dataEstrazione = Convert.ToDateTime(dataEstrazioneStr);
                    EstrazioneData estrazioneData = null;

                    // indiceEstrazione already points at the draw being filled, because it is
                    // raised only when a later date opens a new draw.
                    if (dataEstrazione == dtScorsa)
                    {
                        // aggiungo…
                        estrazioniTemp.TryGetValue(indiceEstrazione, out estrazioneData);
                    }
                    else
                    {
                        // Skips the increment for the very first draw so that keys start at 0.
                        if (dtScorsa != DateTime.MinValue)
                        {
                            indiceEstrazione++;
                        }
                        estrazioneData = new EstrazioneData();
                        estrazioneData.Data = dataEstrazione;
                        estrazioneData.Idx = indiceEstrazione;
                        estrazioniTemp.Add(indiceEstrazione, estrazioneData);
                        dtScorsa = dataEstrazione;
                    }

                    EstrazioneRuota estrazioneSuRuota = new EstrazioneRuota(siglaRuota);
                    string[] numeriPerRuota = riga.Substring(14).Split('\t');
                    for (int num = 0; num < Consts.MAX_NUMERI_RUOTA; num++)
                    {
                        estrazioneSuRuota.Numeri.Elementi.Add(Int16.Parse(numeriPerRuota[num]));
                        estrazioneSuRuota.DataEstrazione = estrazioneData.Data;
                        estrazioneSuRuota.IndiceEstrazione = estrazioneData.Idx;
                    }
                    estrazioneData.EstrazioniRuota.Add(estrazioneSuRuota);
                    // Integer percentage of draws read against the header count; the callback
                    // fires at non-zero multiples of 20. For example, with numRecord 500, indices
                    // 100 to 104 all give 20, so it fires for every wheel line of those draws.
                    int percentuale = (indiceEstrazione * 100) / numRecord;
                    if ((percentuale > 0) && ((percentuale % 20) == 0) && loader != null)
                        loader("Caricata estrazione del " + dataEstrazione.ToShortDateString() + " ruota " + estrazioneSuRuota.Ruota.ToString(), percentuale);
                }
                catch (Exception)
                {

                }
            }
            file.Close();

            //
            // ordino la lista di estrazioni appena acquisita in baso alla data
            //
            List<KeyValuePair<int, EstrazioneData>> listTemp = estrazioniTemp.ToList();
            listTemp.Sort((pair1, pair2) => pair1.Value.Data.CompareTo(pair2.Value.Data));
            _estrazioni.Clear();
            for (int idx = 0; idx < listTemp.Count; idx++)
            {
                listTemp[idx].Value.Idx = idx;
                _estrazioni.Add(idx, listTemp[idx].Value);
            }
            //
            // Calcola gli indici nel mese
            //
            string meseScorso = "00";
            int index = 0;
            EstrazioneData etrdPre = null;
            foreach (EstrazioneData etrd in _estrazioni.Values)
            {
                string currentMonth = etrd.Data.Month.ToString("00");
                if (currentMonth.Equals(meseScorso))
                {
                    index++;
                }
                else
                {
                    index = 1;
                    meseScorso = currentMonth;
                    if (etrdPre != null)
                        etrdPre.UltimaDelMese = true;
                }
                //
                // Memorizza l'indice nel mese
                //
                etrd.IndiceNelMese = index;
                etrdPre = etrd;
            }
        }

        /// <summary>
        /// Truncates the file and writes one line per wheel in the layout CaricaArchivio reads,
        /// with no header line.
        /// </summary>
        public void SalvaArchivio(Loader loader)
        {
            StreamWriter streamWriter = new StreamWriter(_fileName, false);
            int percentuale = 0;
            int num = 0;
            foreach (EstrazioneData estrD in _estrazioni.Values)
            {
                num++;
                // Integer percentage of draws written, for example draw 150 of 600 gives 25.
                percentuale = (num * 100) / _estrazioni.Values.Count;
                string riga = "";
                foreach (EstrazioneRuota estrR in estrD.EstrazioniRuota)
                {
                    // la somma deve essere diversa dai numeri negativi usati di proposito per le estrazioni vuote
                    int somma = 0;
                    foreach (int n in estrR.Numeri.Elementi)
                    {
                        somma += n;
                    }

                    if (somma >= 0)
                    {
                        // The yyyy/MM/dd date fills the 10 characters the loaders take, and
                        // DescrizioneCorta lands at offset 11 where the two-character wheel code
                        // is read, so the numbers start at offset 14.
                        riga = estrD.Data.Year.ToString("0000") + "/" + estrD.Data.Month.ToString("00") + "/" + estrD.Data.Day.ToString("00") + "\t" + estrR.Ruota.DescrizioneCorta + "\t";
                        for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
                        {
                            riga += estrR.Numeri.Elementi[i - 1].ToString() + "\t";
                        }
                        // Drops the trailing tab left by the loop.
                        riga = riga.Substring(0, riga.Length - 1);
                        streamWriter.WriteLine(riga);
                    }

                    if (loader != null)
                    {
                        int moduleFactor;
                        // num counts draws, not lines, so on every 100th draw the callback fires
                        // once for each wheel of that draw.
                        Math.DivRem(num, 100, out moduleFactor);
                        if (moduleFactor == 0)
                        {
                            loader("Salvata estrazione del " + estrD.Data.ToShortDateString() + " ruota " + estrR.Ruota.Descrizione, percentuale);
                        }
                    }
                }
            }
            streamWriter.Close();
        }

        /// <summary>
        /// Same as SalvaArchivio, but first writes the draw count that CaricaArchivioNuovo reads
        /// back as numRecord for its percentages.
        /// </summary>
        public void SalvaArchivioNuovo(Loader loader)
        {
            StreamWriter streamWriter = new StreamWriter(_fileName, false);
            //
            // Scrive il numero di record
            //
            int percentuale = 0;
            // Header line holding the number of draws in the dictionary.
            streamWriter.WriteLine(_estrazioni.Count);
            //
            int num = 0;
            foreach (EstrazioneData estrD in _estrazioni.Values)
            {
                num++;
                percentuale = (num * 100) / _estrazioni.Values.Count;
                string riga = "";
                foreach (EstrazioneRuota estrR in estrD.EstrazioniRuota)
                {
                    // la somma deve essere diversa dai numeri negativi usati di proposito per le estrazioni vuote
                    int somma = 0;
                    foreach (int n in estrR.Numeri.Elementi)
                    {
                        somma += n;
                    }

                    if (somma >= 0)
                    {
                        riga = estrD.Data.Year.ToString("0000") + "/" + estrD.Data.Month.ToString("00") + "/" + estrD.Data.Day.ToString("00") + "\t" + estrR.Ruota.DescrizioneCorta + "\t";
                        for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
                        {
                            riga += estrR.Numeri.Elementi[i - 1].ToString() + "\t";
                        }
                        riga = riga.Substring(0, riga.Length - 1);
                        streamWriter.WriteLine(riga);
                    }

                    if (loader != null)
                    {
                        int moduleFactor;
                        Math.DivRem(num, 100, out moduleFactor);
                        if (moduleFactor == 0)
                        {
                            loader("Salvata estrazione del " + estrD.Data.ToShortDateString() + " ruota " + estrR.Ruota.Descrizione, percentuale);
                        }
                    }
                }
            }
            streamWriter.Close();
        }

        /// <summary>
        /// Corrompe l'archivio scambiando i numeri tra estrazioni e ruote scelte a caso, ai fini di testing
        /// </summary>
        public void AlteraArchivio()
        {
            // The fixed seed gives the same sequence of swaps on every call for an archive of the
            // same size.
            Random r = new Random(60967);
            for (int num = 1; num <= 1000; num++)
            {
                int estrazione1_Idx = r.Next(_estrazioni.Count);
                int estrazione2_Idx = r.Next(_estrazioni.Count);
                // Wheel indices are drawn from 0 to 9, so a wheel whose Indice is 10 or more is
                // never altered.
                int ruota1_Idx = r.Next(10);
                int ruota2_Idx = r.Next(10);

                EstrazioneRuota er1 = this.GetEstrazioneDelSullaRuotaDi(estrazione1_Idx, ruota1_Idx);
                EstrazioneRuota er2 = this.GetEstrazioneDelSullaRuotaDi(estrazione2_Idx, ruota2_Idx);
                // Pairs where either lookup returns null are skipped; picking the same draw and
                // wheel twice swaps the numbers with themselves and changes nothing.
                if (er1 != null && er2 != null)
                {
                    // Only the five numbers are swapped, so each wheel keeps its own date and draw
                    // index.
                    for (int num2 = 0; num2 <= 4; num2++)
                    {
                        int numeroTMP = er1.Numeri.Elementi[num2];
                        er1.Numeri.Elementi[num2] = er2.Numeri.Elementi[num2];
                        er2.Numeri.Elementi[num2] = numeroTMP;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the draw before the first existing draw whose date is not earlier, renumbering
        /// Idx as it walks, then rebuilds the dictionary keyed by the new Idx values. It expects
        /// enumeration to follow date order, as the loaders leave it.
        /// </summary>
        public void AggiungiEstrazione(EstrazioneData estrDataDaAggiungere)
        {
            List<EstrazioneData> estrazioniSoloTemp = new List<EstrazioneData>();

            bool inserted = false;
            int idx = -1;
            foreach (EstrazioneData estrazioneCorrente in _estrazioni.Values)
            {
                idx++;

                // Example: dates d0 < dNew < d1 < d2 at keys 0, 1, 2 give d0 = 0, dNew = 1, d1 =
                // 2, and the next pass raises idx to 3 for d2, because once inserted is set every
                // later draw shifts by one.
                if (estrazioneCorrente.Data < estrDataDaAggiungere.Data || inserted == true)
                {
                    estrazioneCorrente.Idx = idx;
                    estrazioniSoloTemp.Add(estrazioneCorrente);
                }
                else
                {
                    // An existing draw with the same date as the new one ends up after it.
                    estrDataDaAggiungere.Idx = idx;
                    estrazioniSoloTemp.Add(estrDataDaAggiungere);
                    idx++;
                    estrazioneCorrente.Idx = idx;
                    estrazioniSoloTemp.Add(estrazioneCorrente);
                    inserted = true;
                }
            }

            if (!inserted) //ho guardato tutta la lista e la nuova data e nel caso è la più recente presente in archivio
            {
                // Here idx is Count-1, so the new draw is appended at Count; on an empty archive
                // idx is -1 and the draw gets 0.
                estrDataDaAggiungere.Idx = idx + 1;
                estrazioniSoloTemp.Add(estrDataDaAggiungere);
            }

            // Rebuilt keys come from Idx, which by construction run 0..Count.
            _estrazioni.Clear();
            foreach (EstrazioneData e in estrazioniSoloTemp)
                _estrazioni.Add(e.Idx, e);

        }
    }
}
