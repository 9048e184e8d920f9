using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Le opzioni di un esame statistico, con i tipi che Engine20.CalcolaStatisticheExt riceve
    /// </summary>
    public class StatisticaConfig
    {
        // intervallo di estrazioni da esaminare
        public int idxStart;
        public int idxEnd;

        // filtri generali
        public List<Ruota> ruoteCalcolo = new List<Ruota>();
        public List<int> indiciMensili = new List<int>();
        public List<DayOfWeek> giorniSettimana = new List<DayOfWeek>();

        // filtri specifici
        public List<Consts.TipoSortita> tipiCombinazione = new List<Consts.TipoSortita>();

        // le combinazioni da esaminare e i numeri scelti dall'utente da cui nascono
        public List<Numeri> combinazioni = new List<Numeri>();
        public Numeri numeriSelezionati = new Numeri();
    }
}
