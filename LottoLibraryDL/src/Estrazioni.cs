/*
 * Plain containers for per-wheel lottery statistics: per-number delays and frequency, per-position
 * occurrence and delay maps, and per-wheel even/odd and count arrays, grouped by wheel index in
 * StatisticaEstrazioni. Constructors pre-fill every number or position, so readers can index
 * without checking for missing keys. StatisticaEstrazioni's dictionaries are internal, so only
 * this assembly can fill them, and its Leggi methods return null when a wheel has no entry.
 */
using System.Collections.Generic;


namespace LottoLibraryDL {
    public class StatisticaNumeroRuota {
        public int ritAttuale;
        public int ritMassimo;
        public int frequenza;
        public int consecutivitaMassima;

        public StatisticaNumeroRuota() {
            ritAttuale = 0;
            ritMassimo = 0;
            frequenza = 0;
            // This counter starts at 1, while the other counters start at 0.
            consecutivitaMassima = 1;
        }
    }

    public class StatisticaEstrattiRuota {
        /// <summary>
        /// Each array has six slots, indexed 0 to 5, all zeroed by the constructor.
        /// </summary>
        public int[] ctaMassima = new int[6];
        public int[] pari = new int[6];
        public int[] dispari = new int[6];

        public StatisticaEstrattiRuota() {
            for (int i = 0; i <= 5; i++) {
                ctaMassima[i] = 0;
                pari[i] = 0;
                dispari[i] = 0;
            }
        }
    }

    public class StatisticaPosizione {
        public int posizione;

        public Dictionary<int, int> occorrenzeNumeroPerPosizione = new Dictionary<int, int>();
        public Dictionary<int, int> ritardoNumeroPerPosizione = new Dictionary<int, int>();
        public Dictionary<int, int> ritardoStoricoNumeroPerPosizione = new Dictionary<int, int>(); 

        public StatisticaPosizione(int laPosizione) {
            posizione = laPosizione;

            for(int n=1; n<=Consts.MAX_NUMERI; n++) {
                occorrenzeNumeroPerPosizione.Add(n, 0);
                // Both delay maps start at -1 rather than 0, so they differ from any counted delay
                // until a value is set.
                ritardoNumeroPerPosizione.Add(n, -1);
                ritardoStoricoNumeroPerPosizione.Add(n, -1);
            }
        }
    }

    public class StatisticaRuota {
        public Dictionary<string, StatisticaNumeroRuota> statisticaNumeriRuota = new Dictionary<string, StatisticaNumeroRuota>();
        public Dictionary<int, StatisticaPosizione> statisticaPosizioni = new Dictionary<int, StatisticaPosizione>();

        public StatisticaRuota() {
            // Positions are keyed from 1 to MAX_NUMERI_RUOTA, not from 0.
            for (int p = 1; p <= Consts.MAX_NUMERI_RUOTA; p++) {
                statisticaPosizioni.Add(p, new StatisticaPosizione(p));
            }
        }

        public int ritardoMedio {
            get {
                int media = 0;
                foreach (StatisticaNumeroRuota dato in statisticaNumeriRuota.Values) {
                    media += dato.ritAttuale;
                }
                // Divides the sum of current delays by MAX_NUMERI no matter how many entries the
                // dictionary holds, using integer division; for example, a sum of 899 divided by
                // 90 gives 9.
                return media / Consts.MAX_NUMERI;
            }
        }
    }

    public class StatisticaEstrazioni {
        internal Dictionary<int, StatisticaRuota> _dati = new Dictionary<int, StatisticaRuota>();
        internal Dictionary<int, StatisticaEstrattiRuota> _datiEstratti = new Dictionary<int, StatisticaEstrattiRuota>();

        public StatisticaRuota LeggiStatisticaRuota(Ruota ruota) {
            StatisticaRuota dati=null;
            // Returns null both when nothing has been stored at all and when this wheel has no
            // entry.
            if (_dati.Count>0)
                _dati.TryGetValue(ruota.Indice, out dati);
            else 
                return null;
            return dati;
        } 

        public StatisticaEstrattiRuota LeggiStatisticaEstrattiRuota(Ruota ruota) {
            StatisticaEstrattiRuota dati = null;
            _datiEstratti.TryGetValue(ruota.Indice, out dati);
            return dati;
        }

        public StatisticaRuota LeggiStatisticaTutteLeRuote() {
            StatisticaRuota dati = null;
            // The all-wheels aggregate is read from the same dictionary, under the key
            // INDICE_RUOTA_TUTTE.
            _dati.TryGetValue(Consts.INDICE_RUOTA_TUTTE, out dati);
            return dati;
        }
    } 
}
