namespace LottoLibraryDL
{
    /// <summary>
    /// Una ruota del lotto, individuata dalla sua posizione in Consts.Ruote e Consts.RuoteBreve
    /// </summary>
    public class Ruota
    {
        #region fields

        private int _indice;

        #endregion fields

        #region properties

        public int Indice
        {
            get { return _indice; }
        }

        public string Descrizione
        {
            get { return Consts.Ruote[_indice]; }
        }

        /// <summary>
        /// La sigla di due lettere che si legge nelle righe dell'archivio
        /// </summary>
        public string DescrizioneCorta
        {
            get { return Consts.RuoteBreve[_indice]; }
        }

        #endregion properties

        #region constructors

        public Ruota(int indice)
        {
            _indice = indice;
        }

        /// <summary>
        /// La ruota dalla sua sigla di due lettere, ad esempio "RM" per Roma
        /// </summary>
        public Ruota(string sigla)
        {
            _indice = System.Array.IndexOf(Consts.RuoteBreve, sigla);
        }

        #endregion constructors

        #region methods

        public override string ToString()
        {
            return Descrizione;
        }

        #endregion methods
    }
}
