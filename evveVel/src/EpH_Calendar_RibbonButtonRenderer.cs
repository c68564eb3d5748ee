/*
 * Paints calendar ribbon buttons with GDI+. Each public Draw method first fills the background and
 * optional border through CrtajPozadinu, then draws a small vector icon chosen by button type in
 * CrtajIkonu; the large variant also draws a word-wrapped caption below the icon. Every colour and
 * the font are read from CalendarTheme.Current at drawing time, so the renderer holds no state of
 * its own and can be shared. Icon shapes are computed from the icon rectangle, so they scale
 * between the 24-pixel large icon and the small icon of at most 16 pixels.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Draws the calendar ribbon buttons in the colours of the current calendar theme: the
    /// background for the button state, an icon for the button type and, on the large buttons,
    /// the caption under the icon. All buttons of a ribbon share one renderer.
    /// </summary>
    public class EpH_Calendar_RibbonButtonRenderer
    {
        /// <summary>
        /// Read on each access rather than stored, so a theme switch shows on the next paint
        /// without creating a new renderer.
        /// </summary>
        private EpH_CalendarTheme Tema
        {
            get { return CalendarTheme.Current; }
        }

        private Color Pozadina(EpH_Calendar_RibbonButtonRenderState state, bool isSelected)
        {
            // The selection flag outranks the hover and pressed states: isSelected true with state
            // Hover still gives the selected background.
            if (isSelected || state == EpH_Calendar_RibbonButtonRenderState.Selected)
                return Tema.RibbonSelectedBackground;
            switch (state)
            {
                case EpH_Calendar_RibbonButtonRenderState.Hover: return Tema.RibbonHoverBackground;
                case EpH_Calendar_RibbonButtonRenderState.Pressed: return Tema.RibbonPressedBackground;
                default: return Tema.RibbonNormalBackground;
            }
        }

        private void CrtajPozadinu(Graphics g, Rectangle bounds, EpH_Calendar_RibbonButtonRenderState state, bool isSelected)
        {
            using (SolidBrush b = new SolidBrush(Pozadina(state, isSelected)))
            {
                g.FillRectangle(b, bounds);
            }
            // Normal, unselected buttons get no border; the hover, pressed and Selected states
            // draw one.
            if (isSelected || state != EpH_Calendar_RibbonButtonRenderState.Normal)
            {
                // Only isSelected picks the selected border, so state Selected with isSelected
                // false gets the selected fill but the hover border.
                Color okvir = isSelected ? Tema.RibbonSelectedBorder : Tema.RibbonHoverBorder;
                using (Pen p = new Pen(okvir))
                {
                    // Width and height are reduced by one because DrawRectangle with a one-pixel
                    // pen covers one pixel past the given size, which would put the right and
                    // bottom edges outside bounds.
                    g.DrawRectangle(p, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }
        }

        /// <summary>
        /// Large button: icon in the upper part, caption below it.
        /// </summary>
        public void DrawCalendarButton(Graphics g, Rectangle bounds, string text, EpH_Calendar_RibbonButtonType iconType,
            EpH_Calendar_RibbonButtonRenderState state, bool isSelected)
        {
            CrtajPozadinu(g, bounds, state, isSelected);
            int velicina = 24;
            // The 24-pixel icon is centred horizontally, 5 pixels below the top; for bounds 60 by
            // 70 at the origin it spans x 18 to 42 and y 5 to 29.
            Rectangle ikona = new Rectangle(bounds.X + (bounds.Width - velicina) / 2, bounds.Y + 5, velicina, velicina);
            CrtajIkonu(g, ikona, iconType);
            // The caption box starts 2 pixels under the icon, stops 2 pixels above the bottom and
            // is inset 1 pixel at each side; in the same example it starts at y 31 with height 37.
            Rectangle tekst = new Rectangle(bounds.X + 1, ikona.Bottom + 2, bounds.Width - 2, bounds.Bottom - ikona.Bottom - 4);
            TextRenderer.DrawText(g, text, Tema.BaseFont, tekst, Tema.RibbonTextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Small button: the icon alone, centred.
        /// </summary>
        public void DrawSmallButton(Graphics g, Rectangle bounds, string text, EpH_Calendar_RibbonButtonType iconType,
            EpH_Calendar_RibbonButtonRenderState state, bool isSelected)
        {
            CrtajPozadinu(g, bounds, state, isSelected);
            // The icon is at most 16 pixels and keeps a 2-pixel margin on each side of the shorter
            // edge: 22 by 22 gives 16, and 16 by 16 gives 12.
            int velicina = System.Math.Min(16, System.Math.Min(bounds.Width, bounds.Height) - 4);
            Rectangle ikona = new Rectangle(bounds.X + (bounds.Width - velicina) / 2, bounds.Y + (bounds.Height - velicina) / 2, velicina, velicina);
            CrtajIkonu(g, ikona, iconType);
        }

        /// <summary>
        /// Line icon of the button type in the theme's primary colour.
        /// </summary>
        private void CrtajIkonu(Graphics g, Rectangle r, EpH_Calendar_RibbonButtonType iconType)
        {
            // The caller's smoothing mode is saved here and restored at the end, so turning on
            // antialiasing for the icon does not change later drawing on the same Graphics.
            SmoothingMode staro = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen p = new Pen(Tema.PrimaryColor, 2f))
            using (SolidBrush b = new SolidBrush(Tema.PrimaryColor))
            {
                int cx = r.X + r.Width / 2;
                int cy = r.Y + r.Height / 2;
                switch (iconType)
                {
                    case EpH_Calendar_RibbonButtonType.PreviousPeriod:
                        // A filled triangle whose base is 4 pixels in from the right edge and
                        // whose tip is 4 pixels in from the left, at mid-height; NextPeriod
                        // mirrors it.
                        g.FillPolygon(b, new[] { new Point(r.Right - 4, r.Y + 2), new Point(r.Right - 4, r.Bottom - 2), new Point(r.X + 4, cy) });
                        break;
                    case EpH_Calendar_RibbonButtonType.NextPeriod:
                        g.FillPolygon(b, new[] { new Point(r.X + 4, r.Y + 2), new Point(r.X + 4, r.Bottom - 2), new Point(r.Right - 4, cy) });
                        break;
                    case EpH_Calendar_RibbonButtonType.Novi:
                        g.DrawLine(p, cx, r.Y + 3, cx, r.Bottom - 3);
                        g.DrawLine(p, r.X + 3, cy, r.Right - 3, cy);
                        break;
                    case EpH_Calendar_RibbonButtonType.Obrisi:
                    // Delete and exit share the same corner-to-corner cross with a 4-pixel inset.
                    case EpH_Calendar_RibbonButtonType.Exit:
                        g.DrawLine(p, r.X + 4, r.Y + 4, r.Right - 4, r.Bottom - 4);
                        g.DrawLine(p, r.Right - 4, r.Y + 4, r.X + 4, r.Bottom - 4);
                        break;
                    case EpH_Calendar_RibbonButtonType.Cut:
                        g.DrawEllipse(p, r.X + 2, r.Bottom - 9, 7, 7);
                        g.DrawEllipse(p, r.Right - 9, r.Bottom - 9, 7, 7);
                        g.DrawLine(p, r.X + 7, r.Bottom - 8, r.Right - 4, r.Y + 2);
                        g.DrawLine(p, r.Right - 7, r.Bottom - 8, r.X + 4, r.Y + 2);
                        break;
                    case EpH_Calendar_RibbonButtonType.Copy:
                        g.DrawRectangle(p, r.X + 2, r.Y + 2, r.Width - 10, r.Height - 10);
                        g.DrawRectangle(p, r.X + 8, r.Y + 8, r.Width - 10, r.Height - 10);
                        break;
                    case EpH_Calendar_RibbonButtonType.Paste:
                        g.DrawRectangle(p, r.X + 3, r.Y + 4, r.Width - 6, r.Height - 6);
                        g.DrawLine(p, cx - 4, r.Y + 2, cx + 4, r.Y + 2);
                        break;
                    case EpH_Calendar_RibbonButtonType.GoTo:
                        g.DrawEllipse(p, r.X + 2, r.Y + 2, r.Width - 10, r.Height - 10);
                        g.DrawLine(p, r.Right - 10, r.Bottom - 10, r.Right - 2, r.Bottom - 2);
                        break;
                    case EpH_Calendar_RibbonButtonType.Schedule_Time:
                        g.DrawEllipse(p, r.X + 2, r.Y + 2, r.Width - 4, r.Height - 4);
                        g.DrawLine(p, cx, cy, cx, r.Y + 6);
                        g.DrawLine(p, cx, cy, r.Right - 7, cy);
                        break;
                    case EpH_Calendar_RibbonButtonType.Functions:
                        for (int i = 0; i < 3; i++)
                            g.DrawLine(p, r.X + 3, r.Y + 5 + i * 7, r.Right - 3, r.Y + 5 + i * 7);
                        break;
                    default:
                        // Calendar page: a frame with a header bar and, per view, the number of
                        // day columns it shows.
                        g.DrawRectangle(p, r.X + 2, r.Y + 3, r.Width - 4, r.Height - 5);
                        g.FillRectangle(b, r.X + 2, r.Y + 3, r.Width - 4, 5);
                        // The number of day columns comes from BrojKolona; with one column the
                        // loop below draws no divider.
                        int kolone = BrojKolona(iconType);
                        using (Pen tanka = new Pen(Tema.PrimaryColor, 1f))
                        {
                            for (int i = 1; i < kolone; i++)
                            {
                                // Dividers split the inner width evenly using integer arithmetic:
                                // with an inner width of 20 and 7 columns, the first divider lands
                                // 2 pixels in (20 × 1 / 7 = 2).
                                int x = r.X + 2 + (r.Width - 4) * i / kolone;
                                g.DrawLine(tanka, x, r.Y + 8, x, r.Bottom - 2);
                            }
                        }
                        break;
                }
            }
            g.SmoothingMode = staro;
        }

        /// <summary>
        /// Maps the view button types to how many columns their page icon shows; every type not
        /// listed here gets one.
        /// </summary>
        private static int BrojKolona(EpH_Calendar_RibbonButtonType iconType)
        {
            switch (iconType)
            {
                case EpH_Calendar_RibbonButtonType.WorkWeek: return 5;
                case EpH_Calendar_RibbonButtonType.Week:
                case EpH_Calendar_RibbonButtonType.Next7Days: return 7;
                case EpH_Calendar_RibbonButtonType.Month: return 4;
                case EpH_Calendar_RibbonButtonType.Schedule: return 3;
                default: return 1;
            }
        }
    }
}
