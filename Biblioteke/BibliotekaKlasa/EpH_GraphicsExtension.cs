using System.Drawing;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Painting helpers of the program's controls and dialogs.
    /// </summary>
    public static class EpH_GraphicsExtension
    {
        /// <summary>
        /// The frame of a control or dialog: dark gray when it is locked (takes no input), light
        /// gray otherwise.
        /// </summary>
        public static void EpH_DrawLockedFrame(this Graphics g, Rectangle okvir, bool zakljucan)
        {
            using (Pen olovka = new Pen(zakljucan ? Color.DimGray : Color.Silver))
            {
                g.DrawRectangle(olovka, okvir.X, okvir.Y, okvir.Width - 1, okvir.Height - 1);
            }
        }

        public static void EpH_DrawText(this Graphics g, string tekst, Font font, Rectangle okvir, Color boja, TextFormatFlags format)
        {
            TextRenderer.DrawText(g, tekst, font, okvir, boja, format);
        }
    }
}
