/*
 * Holds a named group of three position and sum pairs, plus a Numeri set and an index. The copy
 * constructor duplicates these values and gives the copy its own Numeri list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace LottoLibraryDL
{
    public class Terzina
    {
        private int _posizione1;
        private int _somma1;

        private int _posizione2;
        private int _somma2;

        private int _posizione3;
        private int _somma3;

        private string _nome;

        /// <summary>
        /// Replaced wholesale by the setter; the copy constructor never shares this object with its
        /// source.
        /// </summary>
        private Numeri _numeri;

        /// <summary>
        /// Not copied by the copy constructor, so a copy starts with Idx zero.
        /// </summary>
        private int _idx;

        public int Posizione1
        {
            get { return _posizione1; }
            set { _posizione1 = value; }
        }

        public int Posizione2
        {
            get { return _posizione2; }
            set { _posizione2 = value; }
        }

        public int Posizione3
        {
            get { return _posizione3; }
            set { _posizione3 = value; }
        }

        public int Somma1
        {
            get { return _somma1; }
            set { _somma1 = value; }
        }

        public int Somma2
        {
            get { return _somma2; }
            set { _somma2 = value; }
        }

        public int Somma3
        {
            get { return _somma3; }
            set { _somma3 = value; }
        }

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

        public int Idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        /// <summary>
        /// Starts with an empty Numeri, so Numeri.Elementi can be used without a null check.
        /// </summary>
        public Terzina()
        {
            _numeri = new Numeri();
        }

        public Terzina(Terzina terzina)
        {
            _numeri = new Numeri();
            // AddRange copies the source elements into a new list, so adding to or removing from
            // either Terzina's list leaves the other unchanged.
            _numeri.Elementi.AddRange(terzina.Numeri.Elementi);
            _nome = terzina.Nome;
            _posizione1 = terzina.Posizione1;
            _posizione2 = terzina.Posizione2;
            _posizione3 = terzina.Posizione3;
            _somma1 = terzina.Somma1;
            _somma2 = terzina.Somma2;
            _somma3 = terzina.Somma3;
        }
    }
}
