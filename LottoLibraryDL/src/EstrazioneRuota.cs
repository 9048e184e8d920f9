/*
 * Holds one wheel's drawn numbers for a draw, with its wheel, date and draw index, and answers
 * membership questions about those numbers. ContainsAll and ContainsAllGetPosizioni check whether
 * every number of a combination was drawn; Engine20 relies on them for frequency, delay and win
 * counts. The overloads that take positions limit the check to chosen 1-based draw positions.
 * SommaRuota pairs this wheel's numbers with another wheel's numbers through utility.SommaNovanta.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    public class EstrazioneRuota
    {
        #region fields

        private Numeri _numeri;
        private Ruota _ruota;
        private DateTime _dataEstrazione;
        private int _idxEstrazione;

        #endregion fields

        #region properties

        public Numeri Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }

        public Ruota Ruota
        {
            get { return _ruota; }
            set { _ruota = value; }
        }

        public DateTime DataEstrazione
        {
            get { return _dataEstrazione; }
            set { _dataEstrazione = value; }
        }

        public int IndiceEstrazione
        {
            set { _idxEstrazione = value; }
            get { return _idxEstrazione; }
        }

        public string ListaNumeriString
        {
            get
            {
                string ret = "";
                // Each number is written with two digits and followed by ';', and the last
                // separator is then cut, so 5, 42 and 90 give "05;42;90" and an empty list gives
                // "".
                foreach (int num in _numeri.Elementi) ret = ret + num.ToString("00") + ";";
                if (ret.Length > 0) ret = ret.Substring(0, ret.Length - 1);
                return ret;
            }
        }
        #endregion properties

        #region constructors

        public EstrazioneRuota(int idxRuota)
        {
            _numeri = new Numeri();
            _ruota = new Ruota(idxRuota);
        }

        public EstrazioneRuota(string ruota)
        {
            _numeri = new Numeri();
            _ruota = new Ruota(ruota);
        }

        #endregion constructors

        #region methods

        /// <summary>
        /// Ignores order and positions, and an empty combination returns true.
        /// </summary>
        public bool ContainsAll(Numeri numeriEstratti)
        {
            foreach (int num in numeriEstratti.Elementi)
            {
                if (_numeri.Elementi.Contains(num) == false) { return false; }
            }
            return true;
        }
        
        /// <summary>
        /// Stops at the first missing number, so on false the out list holds only the positions of
        /// the numbers matched before it; on true it holds one position per number, in the
        /// combination's order.
        /// </summary>
        public bool ContainsAllGetPosizioni(Numeri numeriEstratti, out List<int> posizioni)
        {
            posizioni = new List<int>();
            foreach (int num in numeriEstratti.Elementi)
            {
                if (_numeri.Elementi.Contains(num) == false) { return false; }
                posizioni.Add(_numeri.GetPosizione(num));
            }
            return true;
        }

        public bool ContainsAll(Numeri numeriEstratti, List<int> posizioni)
        {
            List<int> numEstrPosiz = new List<int>();
            //se posizioni è null rimuovo tutte le posizioni dai controlli
            if (posizioni == null) posizioni = new List<int>() { 1, 2, 3, 4, 5 };

            foreach (int pos in posizioni) numEstrPosiz.Add(_numeri.Elementi[pos-1]);
            
            foreach(int num in numeriEstratti.Elementi)
            {
                if(numEstrPosiz.Contains(num) == false) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Looks at the first MAX_NUMERI_RUOTA numbers and returns a 1-based position, or 0 when
        /// the number is absent; 42 stored at index 2 gives 3.
        /// </summary>
        public int GetPosizione(int numero)
        {
            for (int i = 0; i < Consts.MAX_NUMERI_RUOTA; i++)
                if (_numeri.Elementi[i] == numero) return i + 1;
            return 0;
        }

        public bool ContainsAtLeastOne(Numeri numeriEstratti)
        {
            foreach(int num in numeriEstratti.Elementi) if (_numeri.Elementi.Contains(num)) return true;
            return false;
        }

        /// <summary>
        /// Returns the numbers of numeriEstratti that were drawn at the given positions, in the
        /// order of numeriEstratti; null positions means positions 1 to 5.
        /// </summary>
        public Numeri QualiContiene(Numeri numeriEstratti, List<int> posizioni)
        {
            Numeri ret = new Numeri();
            List<int> NumeriEstrattiPosizione = new List<int>();
            //se posizioni è null rimuovo tutte le posizioni dai controlli
            if (posizioni == null) posizioni = new List<int>() { 1, 2, 3, 4, 5 };

            foreach (int pos in posizioni) NumeriEstrattiPosizione.Add(_numeri.Elementi[pos-1]);

            foreach (int num in numeriEstratti.Elementi) if (NumeriEstrattiPosizione.Contains(num)) ret.Elementi.Add(num);
            return ret;
        }
        #endregion

        #region properties

        public string Key
        {
            get { return _ruota.Indice.ToString("00") + ";"; }
        }

        /// <summary>
        /// Takes every pair made of one number from this wheel and one from the other and adds each
        /// SommaNovanta result once, so repeated results are dropped.
        /// </summary>
        public Numeri SommaRuota(EstrazioneRuota ruota)
        {
            Numeri ret = new Numeri();

            foreach(int num in _numeri.Elementi)
            {
                foreach(int nr in ruota.Numeri.Elementi)
                {
                    int num9 = utility.SommaNovanta(num, nr);
                    if (ret.Contains(num9) == false) ret.Elementi.Add(num9);
                }
            }
            return ret;
        }

        #endregion
    }
}
