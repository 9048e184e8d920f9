using System;
using System.Collections.Generic;
using LottoLibraryDL;

namespace LottoPedia
{
    /// <summary>
    /// Pairs one combination with its statistics per wheel. Each wheel can appear only once,
    /// because dictionary keys are unique.
    /// </summary>
    public  class DatoPerCombinazione
    {
        public Numeri combinazione;
        public Dictionary<Ruota, StatisticaNumeroRuota> statisticaRuote = new Dictionary<Ruota, StatisticaNumeroRuota>();
    }
    /// <summary>
    /// Raw values to display, grouped by wheel. Each wheel holds its own ordered list of rows.
    /// </summary>
    public class DatiDaVisualizzare
    {
        public Dictionary<Ruota, List<DatoDaVisualizzare>> datiRuote = new Dictionary<Ruota, List<DatoDaVisualizzare>>();

    }
    /// <summary>
    /// One display row. evidenzia starts false, so a row is only highlighted when a caller sets it.
    /// </summary>
    public class DatoDaVisualizzare
    {
        public String label;
        public string value;
        public Boolean evidenzia = false;
        public Numeri numeri = new Numeri();

    }

    /// <summary>
    /// Holds everything one statistical run needs: the user's options, the wheels to show and the
    /// engine.
    /// </summary>
    public class EsameStatistico
    {
        // tutte le opzioni inserite dall'utente per l'esame statistico
        public StatisticaConfig statConf = new StatisticaConfig();

        // è il campo che regola quali ruote vengono visualizzate
        // ad esempio voglio calcolare la statistica per le ruote TutteLeRuote
        // ma voglio visualizzare il dettaglio solo della ruota di Roma
        public List<Ruota> ruoteDisplay = new List<Ruota>();

        // questo campo contiene i dati da visualizzare in formato grezzo
        // cioè non sono il testo o altro ma un insieme di valori numerici
        public DatiDaVisualizzare datiDaVisualizzare = new DatiDaVisualizzare();

        // se true le statistiche vengono generate per tutti i numeri da 1 a 90
        // e per le loro combinazioni, altrimenti per le combinazioni dei numeri selezionati
        public Boolean ricerca90 = true;

        // è il convertitore dei filtri in statistiche
        public Engine20 engine = new Engine20(Statiche.archivio);

        public EsameStatistico()
        {
            // This replaces the instance created by the field initializer, so the resets below act
            // on a fresh config.
            statConf = new StatisticaConfig();

            // mettiamo di default un idxStart e idxEnd vuoti
            // equivale a dire che statistica deve prendere tutti gli indici
            statConf.idxStart = -1;
            statConf.idxEnd = -1;

            // svuotiamo le collection dei filtri in ingresso (filtri generali)
            statConf.giorniSettimana.Clear();
            statConf.ruoteCalcolo.Clear();
            statConf.indiciMensili.Clear();

            // svuotiamo le collection dei filtri in ingresso (filtri specifici)
            statConf.tipiCombinazione.Clear();


            // svuotiamo le collection dei filtri in uscita tutte le ruote nel campo ruoteDisplay
            ruoteDisplay.Clear();
        }

        // metodo che risponde all'azione genera combinazioni
        public void GeneraCombinazioni()
        {
            // prima di tutto svuotiamo la lista delle combinazioni di numeri
            statConf.combinazioni.Clear();

            // se l'utente vuole per tutte le combinazioni
            if (ricerca90)
            {
                // generiamo l'intero campo di gioco: 90 numeri
                Numeri n = new Numeri();

                // aggiungiamo il numero alle combinazioni
                for (int i = 1; i <= Consts.MAX_NUMERI; i++)
                {
                    // Each number from 1 to 90 goes in first as a one-number combination, so the
                    // list opens with 90 singles before any triple.
                    statConf.combinazioni.Add(new Numeri(i.ToString()));
                    // n collects the whole 90-number field the triples are built from. Over 90
                    // numbers there are 90·89·88/6 = 117,480 triples.
                    n.Elementi.Add(i);
                }

                // generiamo le combinazioni del campo di gioco
                List<Numeri> nuoveComb = utility.GetCombinazioniInt(n, 3, null);

                // aggiungiamo le combinazioni alla lista principale
                foreach (Numeri c in nuoveComb)
                    statConf.combinazioni.Add(c);



            }
            else // in questo caso ricerca90 non è abilitato e si usano i numeri selezionati dall'utente
            {
                // le combinazioni partono dal campo numeriSelezionati
                // i valori di TipoSortita sono uno meno della quantità di numeri
                foreach (Consts.TipoSortita tipo in new List<Consts.TipoSortita> { Consts.TipoSortita.Ambo, Consts.TipoSortita.Terno, Consts.TipoSortita.Quaterna })
                    statConf.combinazioni.AddRange(utility.GetCombinazioniInt(statConf.numeriSelezionati, (int)tipo + 1, null));
            }
        }
    }
}
