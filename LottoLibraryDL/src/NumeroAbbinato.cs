/*
 * Holds one lottery number together with an integer frequency, as two plain mutable values with no
 * validation or behaviour beyond get and set.
 */
using System.Data.SqlClient;

namespace LottoLibraryDL
{
    public class NumeroAbbinato
    {
        private int _numero;
        private int _frequenza;

        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        public int Frequenza
        {
            get { return _frequenza; }
            set { _frequenza = value; }
        }
    }
}
