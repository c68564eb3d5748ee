namespace Baza.Robno
{
    /// <summary>
    /// Database side of the articles excluded from the days-of-stock rule (BDZ IZU).
    /// </summary>
    public static class BrojDanaZalihaART_IZU
    {
    }
}
