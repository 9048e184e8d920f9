using System;

namespace LottoLibraryDL
{
    /// <summary>
    /// Un segno dello zodiaco con il periodo che copre; dell'anno contano solo mese e giorno
    /// </summary>
    public class SegnoZodiacale
    {
        #region fields

        private int _indice;
        private string _nome;
        private DateTime _dal;
        private DateTime _al;

        #endregion fields

        #region properties

        public int Indice
        {
            get { return _indice; }
            set { _indice = value; }
        }

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public DateTime Dal
        {
            get { return _dal; }
            set { _dal = value; }
        }

        public DateTime Al
        {
            get { return _al; }
            set { _al = value; }
        }

        #endregion properties
    }
}
