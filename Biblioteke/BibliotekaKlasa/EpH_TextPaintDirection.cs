namespace BibliotekaKlasa
{
    /// <summary>
    /// Direction in which a label paints its text.
    /// </summary>
    public enum EpH_TextPaintDirection
    {
        LeftToRight, HORIZONTAL, Right, RightToLeft, Clockwise, AntiClockwise
    }
}
