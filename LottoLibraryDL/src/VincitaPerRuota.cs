/*
 * Counts the wins of each kind found on one wheel, from single extractions up to cinquine, and
 * totals them.
 */
namespace LottoLibraryDL
{
    public class VincitaPerRuota
    {
        private int _estratti;
        private int _ambi;
        private int _terni;
        private int _quaterne;
        private int _cinquine;

        public int Estratti
        {
            get { return _estratti; }
            set { _estratti = value; }
        }
        public int Ambi
        {
            get { return _ambi; }
            set { _ambi = value; }
        }
        public int Terni
        {
            get { return _terni; }
            set { _terni = value; }
        }
        public int Quaterne
        {
            get { return _quaterne; }
            set { _quaterne = value; }
        }
        public int Cinquine
        {
            get { return _cinquine; }
            set { _cinquine = value; }
        }
        /// <summary>
        /// Recomputed on every read from the five counters, so it never goes stale; 3 estratti and
        /// 1 ambo give 4, with no weighting by win type.
        /// </summary>
        public int VinciteTotali
        {
            get { return _estratti + _ambi + _terni + _quaterne + _cinquine; }
        }

        public VincitaPerRuota()
        {
            _estratti = 0;
            _ambi = 0;
            _terni = 0;
            _quaterne = 0;
            _cinquine = 0;
        }
    }
}
