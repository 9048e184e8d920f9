using MSUtilities;

namespace LottoLibraryDL
{
    /// <summary>
    /// I giorni della settimana con i valori di DayOfWeek; sono visibili i giorni di estrazione
    /// </summary>
    public enum GiornoEstrazione
    {
        [Visible(false)]
        Domenica = 0,

        [Visible(false)]
        Lunedi = 1,

        [Visible(true)]
        Martedi = 2,

        [Visible(false)]
        Mercoledi = 3,

        [Visible(true)]
        Giovedi = 4,

        [Visible(true)]
        Venerdi = 5,

        [Visible(true)]
        Sabato = 6,
    }
}
