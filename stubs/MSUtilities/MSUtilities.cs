// Stand-in della libreria di utilità del produttore (MSUtilities), che non si può avere:
// contiene solo ciò che i progetti usano, cioè gli attributi per i valori delle enum
// e la loro lettura per riflessione.
using System;
using System.Reflection;

namespace MSUtilities
{
    /// <summary>
    /// Descrizione estesa di un valore di enum
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DescriptionAttribute : Attribute
    {
        private string _testo;

        public string Testo
        {
            get { return _testo; }
        }

        public DescriptionAttribute(string testo)
        {
            _testo = testo;
        }
    }

    /// <summary>
    /// Descrizione breve di un valore di enum
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShortDescriptionAttribute : Attribute
    {
        private string _testo;

        public string Testo
        {
            get { return _testo; }
        }

        public ShortDescriptionAttribute(string testo)
        {
            _testo = testo;
        }
    }

    /// <summary>
    /// Valore con cui un valore di enum è memorizzato nella base dati
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DBValueAttribute : Attribute
    {
        private string _valore;

        public string Valore
        {
            get { return _valore; }
        }

        public DBValueAttribute(string valore)
        {
            _valore = valore;
        }
    }

    /// <summary>
    /// Indica se un valore di enum va mostrato all'utente
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class VisibleAttribute : Attribute
    {
        private bool _visibile;

        public bool Visibile
        {
            get { return _visibile; }
        }

        public VisibleAttribute(bool visibile)
        {
            _visibile = visibile;
        }
    }

    public static class EnumUtils
    {
        /// <summary>
        /// Il testo di ShortDescription del valore; senza l'attributo, il nome del valore
        /// </summary>
        public static string GetShortDescription(Enum valore)
        {
            ShortDescriptionAttribute attributo = LeggiAttributo<ShortDescriptionAttribute>(valore);
            if (attributo == null)
                return valore.ToString();
            return attributo.Testo;
        }

        /// <summary>
        /// Il flag di Visible del valore; senza l'attributo il valore è visibile
        /// </summary>
        public static bool GetVisibleValue(Enum valore)
        {
            VisibleAttribute attributo = LeggiAttributo<VisibleAttribute>(valore);
            if (attributo == null)
                return true;
            return attributo.Visibile;
        }

        private static T LeggiAttributo<T>(Enum valore) where T : Attribute
        {
            FieldInfo campo = valore.GetType().GetField(valore.ToString());
            if (campo == null)
                return null;
            return campo.GetCustomAttribute<T>();
        }
    }
}
