using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Un'uscita di una combinazione di numeri su una ruota in una estrazione
    /// </summary>
    public class Sortita
    {
        #region fields

        private int _idxEstrazione;
        private int _idxRuota;
        private int _distanzaDaPrecedente;
        private DateTime _data;
        private DateTime _dataRiferimento;
        private int _indiceNelMese;
        private int _colpi;
        private int _idxEstrazioneRiferimento;
        private bool _eDeterminata;
        private TipoSortita _tipoSortita;
        private Numeri _numeri;
        private List<int> _posizioni;

        #endregion fields

        #region properties

        public int IdxEstrazione
        {
            get { return _idxEstrazione; }
            set { _idxEstrazione = value; }
        }

        public int IdxRuota
        {
            get { return _idxRuota; }
            set { _idxRuota = value; }
        }

        /// <summary>
        /// Estrazioni trascorse dall'uscita precedente
        /// </summary>
        public int DistanzaDaPrecedente
        {
            get { return _distanzaDaPrecedente; }
            set { _distanzaDaPrecedente = value; }
        }

        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Data dell'estrazione su cui si basa la previsione
        /// </summary>
        public DateTime DataRiferimento
        {
            get { return _dataRiferimento; }
            set { _dataRiferimento = value; }
        }

        public int IndiceNelMese
        {
            get { return _indiceNelMese; }
            set { _indiceNelMese = value; }
        }

        /// <summary>
        /// Numero del colpo in cui la previsione è uscita
        /// </summary>
        public int Colpi
        {
            get { return _colpi; }
            set { _colpi = value; }
        }

        public int IdxEstrazioneRiferimento
        {
            get { return _idxEstrazioneRiferimento; }
            set { _idxEstrazioneRiferimento = value; }
        }

        /// <summary>
        /// Vero per un'ambata uscita in una delle posizioni giocate
        /// </summary>
        public bool EDeterminata
        {
            get { return _eDeterminata; }
            set { _eDeterminata = value; }
        }

        public TipoSortita TipoSortita
        {
            get { return _tipoSortita; }
            set { _tipoSortita = value; }
        }

        public Numeri Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }

        /// <summary>
        /// Posizioni di uscita dei numeri, contando da 1
        /// </summary>
        public List<int> Posizioni
        {
            get { return _posizioni; }
        }

        #endregion properties

        #region constructors

        public Sortita()
        {
            _numeri = new Numeri();
            _posizioni = new List<int>();
        }

        #endregion constructors

        #region methods

        /// <summary>
        /// Copia della sortita con Numeri e Posizioni propri
        /// </summary>
        public Sortita Clone()
        {
            Sortita sortita = (Sortita)this.MemberwiseClone();
            sortita._numeri = new Numeri(_numeri.Elementi);
            sortita._posizioni = new List<int>(_posizioni);
            return sortita;
        }

        #endregion methods
    }
}
