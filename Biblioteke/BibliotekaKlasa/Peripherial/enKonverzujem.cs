namespace BibliotekaKlasa.Peripherial
{
    /// <summary>
    /// The type meConvert converts text to.
    /// </summary>
    public enum enKonverzujem
    {
        enInt32,
        enInt64,
        enDateTime
    }
}
