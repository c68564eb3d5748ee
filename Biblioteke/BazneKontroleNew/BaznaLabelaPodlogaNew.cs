/*
 * Paints a backing band entirely by itself: OnPaint fills the whole client area with the colour
 * that Boja picks for BojaPodloge, then draws Text over it, aligned by TextAlign and wrapped
 * within a small side margin. Every setter invalidates, so the next paint picks up the change.
 * When the handle is created outside the designer and pIdLexeme is above zero, Text is replaced by
 * that lexeme's text. A later change of pIdLexeme repaints the band but does not reload the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace BazneKontroleNew
{
    /// <summary>
    /// The backing band of a screen part, with its caption: the lexeme pIdLexeme on the colour
    /// scheme BojaPodloge.
    /// </summary>
    public class BaznaLabelaPodlogaNew : Panel
    {
        public BaznaLabelaPodlogaNew()
        {
            // ResizeRedraw repaints the whole band on every resize, because the fill and the text
            // layout depend on the full client rectangle.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        private int xIdLexeme = 0;
        [DefaultValue(0)]
        public int pIdLexeme
        {
            get { return xIdLexeme; }
            set { xIdLexeme = value; Invalidate(); }
        }

        private BackColorLabelePodloga bojaPodloge = BackColorLabelePodloga.NULTO;
        public BackColorLabelePodloga BojaPodloge
        {
            get { return bojaPodloge; }
            set { bojaPodloge = value; Invalidate(); }
        }

        private TextLabelePodloga textAlign = TextLabelePodloga.Levo;
        public TextLabelePodloga TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; Invalidate(); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Zero means no lexeme, so the designer-set Text stays. In the designer no lookup is
            // made; the lookup reads from the database through the shared connection.
            if (!DesignMode && xIdLexeme > 0)
            {
                Text = Class1.EpH_GetTekstLekseme(xIdLexeme);
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            // The text is drawn by OnPaint, so a new value has to trigger a repaint.
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// The colour of each scheme; NULTO keeps the control's own BackColor.
        /// </summary>
        private Color Boja
        {
            get
            {
                switch (bojaPodloge)
                {
                    case BackColorLabelePodloga.Siva: return Color.Silver;
                    case BackColorLabelePodloga.SivaPodloga: return Color.FromArgb(224, 224, 224);
                    case BackColorLabelePodloga.SvetloSiva: return Color.Gainsboro;
                    case BackColorLabelePodloga.Gray: return Color.Gray;
                    case BackColorLabelePodloga.DimGray: return Color.DimGray;
                    case BackColorLabelePodloga.Light: return SystemColors.ControlLight;
                    case BackColorLabelePodloga.White: return Color.White;
                    case BackColorLabelePodloga.Panel: return SystemColors.Control;
                    case BackColorLabelePodloga.Naslov: return Color.SteelBlue;
                    case BackColorLabelePodloga.Crvena: return Color.IndianRed;
                    case BackColorLabelePodloga.PlavaPodloga: return Color.LightSteelBlue;
                    case BackColorLabelePodloga.Sedenje_Asistent: return Color.LightGoldenrodYellow;
                    default: return BackColor;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color boja = Boja;
            using (SolidBrush b = new SolidBrush(boja))
            {
                e.Graphics.FillRectangle(b, ClientRectangle);
            }
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak;
            f |= textAlign == TextLabelePodloga.Centar ? TextFormatFlags.HorizontalCenter : textAlign == TextLabelePodloga.Desno ? TextFormatFlags.Right : TextFormatFlags.Left;
            // Dark schemes get white text. SteelBlue (70,130,180) has a brightness of about 0.49,
            // so its text is white. Gray (128,128,128) is about 0.50 and IndianRed is about 0.58,
            // so both keep ForeColor.
            Color tekst = boja.GetBrightness() < 0.5F ? Color.White : ForeColor;
            Rectangle r = ClientRectangle;
            // Leaves a 4-pixel margin at each side, so a band 100 pixels wide lays its text out in
            // 92 pixels.
            r.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, tekst, f);
            // Called after the custom drawing, so Paint handlers draw on top of it.
            base.OnPaint(e);
        }
    }
}
