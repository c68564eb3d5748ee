namespace Europos.PoslovneKlase
{
    /// <summary>
    /// Business side of the articles excluded from the days-of-stock rule (BDZ IZU).
    /// </summary>
    public static class PBrojDanaZalihaART_IZU
    {
    }
}
