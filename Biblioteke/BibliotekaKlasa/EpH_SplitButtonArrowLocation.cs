namespace BibliotekaKlasa
{
    /// <summary>
    /// Where a split button draws its drop-down arrow.
    /// </summary>
    public enum EpH_SplitButtonArrowLocation
    {
        Right, Vertikalno
    }
}
