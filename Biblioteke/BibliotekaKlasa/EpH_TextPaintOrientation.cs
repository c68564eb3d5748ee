namespace BibliotekaKlasa
{
    /// <summary>
    /// Orientation in which a label paints its text.
    /// </summary>
    public enum EpH_TextPaintOrientation
    {
        None, Horizontal, LANDSCAPE_NORMAL, Upward, Rotate, Circle
    }
}
