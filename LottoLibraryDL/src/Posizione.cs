namespace LottoLibraryDL
{
    /// <summary>
    /// Le posizioni di uscita di un numero su una ruota
    /// </summary>
    public enum Posizione
    {
        Prima = 1,
        Seconda = 2,
        Terza = 3,
        Quarta = 4,
        Quinta = 5,
    }
}
