/*
 * Stores the outcome of a statistic so that it can be reused. Chiave identifies it, the per-type
 * counters count the months with a win of each kind, MesiCoperti counts the months with any win
 * and MesiEsaminati the months examined. PercentualeSuccesso is computed from those last two on
 * every read. Clone copies the counters and rebuilds the Sortite list from cloned entries.
 */
using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Rappresenta una statisitca inserita nell'archivio per evitare che il sistema 
    /// debba svolgere più volte il calcoloo su uno stesso sistema
    /// </summary>
    public class Statistica
    {
        private int _mesiCopertiCinquina = 0;
        private int _mesiCopertiQuaterna = 0;
        private int _mesiCopertiTerno = 0;
        private int _mesiCopertiAmbo = 0;
        private int _mesiCopertiAmbata = 0;
        /// <summary>
        /// Months with at least one win of any kind; callers set it directly, and nothing here
        /// derives it from the per-type counters.
        /// </summary>
        private int _mesiCoperti = 0;
        private double _percSuccesso = 0;
        private int _mesiEsaminati = 0;

        /// <summary>
        /// Holds the individual outcomes behind the counters; the constructor creates it empty, but
        /// the setter accepts any list, including null.
        /// </summary>
        List<Sortita> _listaSortite;
        private string _chiave;
        /// <summary>
        /// Flag set by callers; Clone does not carry it over, so a clone always starts with false.
        /// </summary>
        private bool _datoUtilizzato;

        public List<Sortita> Sortite
        {
            get { return _listaSortite; }
            set { _listaSortite = value; }
        }
        public string Chiave
        {
            get { return _chiave; }
            set { _chiave = value; }
        }
        public int MesiCopertiCinquina
        {
            get { return _mesiCopertiCinquina; }
            set { _mesiCopertiCinquina = value; }
        }
        public int MesiCopertiQuaterna
        {
            get { return _mesiCopertiQuaterna; }
            set { _mesiCopertiQuaterna = value; }
        }
        public int MesiCopertiTerno
        {
            get { return _mesiCopertiTerno; }
            set { _mesiCopertiTerno = value; }
        }
        public int MesiCopertiAmbo
        {
            get { return _mesiCopertiAmbo; }
            set { _mesiCopertiAmbo = value; }
        }
        public int MesiCopertiAmbata
        {
            get { return _mesiCopertiAmbata; }
            set { _mesiCopertiAmbata = value; }
        }
        public int MesiCoperti
        {
            get { return _mesiCoperti; }
            set { _mesiCoperti = value; }
        }
        public int MesiEsaminati
        {
            get { return _mesiEsaminati; }
            set { _mesiEsaminati = value; }
        }

        public bool DatoUtilizzato
        {
            get { return _datoUtilizzato; }
            set { _datoUtilizzato = value; }
        }

        /// <summary>
        /// Percentuale di mesi con vincite sul totale dei mesi analizzati
        /// </summary>
        public decimal PercentualeSuccesso
        {
            // Integer division over the months with any win: 3 of 12 months gives 25.
            // MesiEsaminati must be nonzero or the division throws.
            get { return ((MesiCoperti * 100) / MesiEsaminati); }
        }

        /// <summary>
        /// Creates the empty Sortite list so that Clone and callers can add entries straight away;
        /// the counter assignments repeat the field initializers and leave every counter at zero.
        /// </summary>
        public Statistica()
        {
            _listaSortite = new List<Sortita>();
            _mesiCopertiCinquina = 0;
            _mesiCopertiQuaterna = 0;
            _mesiCopertiTerno = 0;
            _mesiCopertiAmbo = 0;
        }

        /// <summary>
        /// Clona i dati della statistica in un nuovo oggetto
        /// </summary>
        /// <returns></returns>
        public Statistica Clone()
        {
            Statistica statistica = new Statistica();
            statistica.Chiave = this._chiave;
            statistica.MesiCopertiCinquina = this._mesiCopertiCinquina;
            statistica.MesiCopertiQuaterna = this._mesiCopertiQuaterna;
            statistica.MesiCopertiTerno = this._mesiCopertiTerno;
            statistica.MesiCopertiAmbo = this._mesiCopertiAmbo;
            statistica.MesiCopertiAmbata = this._mesiCopertiAmbata;
            statistica.MesiCoperti = this._mesiCoperti;
            statistica.MesiEsaminati = this._mesiEsaminati;
            // The new list is already empty from the constructor; each entry is added as the
            // object returned by its own Clone(), rather than as the same reference held by this
            // instance.
            statistica.Sortite.Clear();
			foreach (Sortita sorte in this._listaSortite)
			{
				statistica.Sortite.Add(sorte.Clone());
			}
            return statistica;
        }
    }
}
