namespace BibliotekaKlasa
{
    /// <summary>
    /// How an import runs; DefaultMethod runs the import method the helper is set to.
    /// </summary>
    public enum EpH_ImportType
    {
        DefaultMethod
    }
}
