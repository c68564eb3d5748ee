namespace BibliotekaKlasa
{
    /// <summary>
    /// Where a button draws its image relative to its text.
    /// </summary>
    public enum EpH_LocationOfImage
    {
        None, Left, Levo, LEFT, LeftToRight, Right, Desno, _right, Top, Vrh, Center
    }
}
