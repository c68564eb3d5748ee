namespace BazneKontroleNew
{
    /// <summary>
    /// Background colour scheme of a backing panel or label.
    /// </summary>
    public enum BackColorLabelePodloga
    {
        NULTO, Siva, SivaPodloga, SvetloSiva, Gray, DimGray, Light, White, Panel, Naslov, Crvena,
        PlavaPodloga, Sedenje_Asistent
    }
}
