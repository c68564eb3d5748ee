using System.Drawing;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Pens and brushes of a colour for custom painting.
    /// </summary>
    public static class EpH_ColorExtensions
    {
        public static Pen EpH_PenFromColor(this Color boja)
        {
            return new Pen(boja);
        }

        public static SolidBrush EpH_BrushFromColor(this Color boja)
        {
            return new SolidBrush(boja);
        }

        public static Pen EpH_PenFromBrush(this SolidBrush cetka)
        {
            return new Pen(cetka.Color);
        }
    }
}
