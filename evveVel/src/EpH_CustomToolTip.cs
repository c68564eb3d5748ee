/*
 * Draws its own tooltip that lists the static items of ST_Collection, one "code - name" line each,
 * in place of the text it was shown with. Popup sizes the tip to that list and Draw paints it,
 * both through Tekst, so a change to the collection shows the next time the tip pops up.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EpControls.Base.Kolekcije;

namespace evveVel
{
    /// <summary>
    /// Tooltip that lists static items (code and name, one a line) instead of its own text.
    /// </summary>
    public class EpH_CustomToolTip : ToolTip
    {
        public EpH_CustomToolTip()
        {
            // Without OwnerDraw the Draw event is not raised and the tooltip's own text would be
            // painted instead.
            OwnerDraw = true;
            Popup += EpH_CustomToolTip_Popup;
            Draw += EpH_CustomToolTip_Draw;
        }

        /// <summary>
        /// The static items listed.
        /// </summary>
        public EpStStCollection ST_Collection { get; set; }

        private string Tekst()
        {
            StringBuilder sb = new StringBuilder();
            if (ST_Collection != null)
            {
                foreach (EpStaticnaStavka stavka in ST_Collection)
                {
                    if (sb.Length > 0)
                        sb.AppendLine();
                    sb.Append(stavka.Sifra_stat_Stav).Append(" - ").Append(stavka.Naziv_Stavke);
                }
            }
            return sb.ToString();
        }

        private void EpH_CustomToolTip_Popup(object sender, PopupEventArgs e)
        {
            Size velicina = TextRenderer.MeasureText(Tekst(), SystemFonts.StatusFont);
            // The extra 8 and 6 pixels match the 4 and 3 pixel insets that Draw takes off each
            // side, so a 100x14 text gives a 108x20 tip.
            e.ToolTipSize = new Size(velicina.Width + 8, velicina.Height + 6);
        }

        private void EpH_CustomToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            TextRenderer.DrawText(e.Graphics, Tekst(), SystemFonts.StatusFont, Rectangle.Inflate(e.Bounds, -4, -3), SystemColors.InfoText, TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}
