using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Filtro sulle combinazioni di un sistema, fornito da chi usa la libreria: le combinazioni
    /// che non lo soddisfano finiscono in Filtrate.
    /// </summary>
    public abstract class FiltroSistema
    {
        #region fields

        private List<Numeri> _filtrate = new List<Numeri>();

        #endregion fields

        #region properties

        public List<Numeri> Filtrate
        {
            get { return _filtrate; }
            set { _filtrate = value; }
        }

        #endregion properties

        #region methods

        public abstract bool Soddisfa(Numeri numeri);

        #endregion methods
    }
}
