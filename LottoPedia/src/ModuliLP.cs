using MSUtilities;

namespace LottoPedia
{
    /// <summary>
    /// I moduli del programma che si attivano con un codice. ShortDescription è il nome del nodo
    /// del modulo sotto root/modules in config.xml.
    /// </summary>
    public enum ModuliLP
    {
        [ShortDescription("LP10_Spia")]
        LottoPedia10_Spia,

        [ShortDescription("LP10_Stat")]
        LottoPedia10_Stat,
    }
}
