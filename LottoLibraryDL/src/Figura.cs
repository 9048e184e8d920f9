/*
 * A named group of numbers whose ToString returns the name for display. The constructor that takes
 * a name and numbers copies the given numbers into its own new list, so later changes to the
 * source list don't change the figure.
 */
using System.Collections.Generic;

namespace LottoLibraryDL
{
    public class Figura
    {
        #region fields

        string _nome;
        Numeri _numeri;

        #endregion fields

        #region properties

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        public Numeri Numeri
        {
            get { return _numeri; }
            set { _numeri = value; }
        }

        #endregion properties

        #region constructors

        public Figura()
        {
            _numeri = new Numeri();
        }

        public Figura(string nome, Numeri numeri) : this()
        {
            _nome = nome;
            _numeri.Elementi.AddRange(numeri.Elementi);
        }

        #endregion constructors

        #region methods

        public override string ToString()
        {
            return _nome;
        }

        #endregion methods
    }
}
