using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Un gruppo di numeri del lotto, tenuti nell'ordine in cui sono stati dati (per le estrazioni
    /// è l'ordine di uscita, quindi le posizioni contano).
    /// </summary>
    public class Numeri
    {
        #region fields

        private List<int> _elementi;

        #endregion fields

        #region properties

        public List<int> Elementi
        {
            get { return _elementi; }
        }

        /// <summary>
        /// I numeri in ordine crescente uniti da "-": {19, 1, 10} dà "1-10-19", {7} dà "7"
        /// </summary>
        public string Key
        {
            get { return string.Join("-", _elementi.OrderBy(n => n)); }
        }

        #endregion properties

        #region constructors

        public Numeri()
        {
            _elementi = new List<int>();
        }

        public Numeri(List<int> elementi)
        {
            _elementi = new List<int>(elementi);
        }

        /// <summary>
        /// Rilegge una Key: "1-10-19" dà i numeri 1, 10 e 19
        /// </summary>
        public Numeri(string key) : this()
        {
            foreach (string numero in key.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries))
                _elementi.Add(Convert.ToInt32(numero));
        }

        #endregion constructors

        #region methods

        public bool Contains(int numero)
        {
            return _elementi.Contains(numero);
        }

        /// <summary>
        /// La posizione del numero contando da 1; 0 se il numero non c'è
        /// </summary>
        public int GetPosizione(int numero)
        {
            return _elementi.IndexOf(numero) + 1;
        }

        /// <summary>
        /// La serie più lunga di numeri consecutivi: {3, 4, 5, 20, 21} dà 3, un solo numero dà 1,
        /// nessun numero dà 0
        /// </summary>
        public int GetCtaMax()
        {
            List<int> ordinati = _elementi.Distinct().OrderBy(n => n).ToList();
            int ctaMax = 0;
            int cta = 0;
            for (int i = 0; i < ordinati.Count; i++)
            {
                if (i > 0 && ordinati[i] == ordinati[i - 1] + 1)
                    cta++;
                else
                    cta = 1;
                if (cta > ctaMax)
                    ctaMax = cta;
            }
            return ctaMax;
        }

        public int GetQtaPari()
        {
            return _elementi.Count(n => n % 2 == 0);
        }

        public int GetQtaDispari()
        {
            return _elementi.Count(n => n % 2 != 0);
        }

        #endregion methods
    }
}
