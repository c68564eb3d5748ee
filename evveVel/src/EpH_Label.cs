/*
 * Extends the standard label with a painting mode of its own and a lexeme caption. OnPaint either
 * leaves the text to the base label or, with XCustomPaint, fills the background and draws the text
 * itself: straight with TextRenderer when UgaoTeksta gives 0, otherwise turned about the centre.
 * The border is added last on either path. The properties that change the picture invalidate it,
 * while the value, input-block and required flags are only stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Label of the EpH_ controls. Its caption is the lexeme pIdLexeme, looked up when the handle
    /// is created; the text set in the designer stands until then. With XCustomPaint it paints its
    /// own text, turned by TextOrientation/TextDirection/RotationAngle, and DrawBorder frames it.
    /// </summary>
    public class EpH_Label : Label
    {
        public EpH_Label()
        {
            // Double buffering avoids flicker between the fill and the text. ResizeRedraw repaints
            // the whole label on every resize, which the centred rotated text needs because its
            // position depends on the full size.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        #region Properties

        private int xIdLexeme = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int pIdLexeme
        {
            get { return xIdLexeme; }
            // Setting the lexeme later does not change Text, because it is read only in
            // OnHandleCreated.
            set { xIdLexeme = value; }
        }

        private bool xCustomPaint = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set { xCustomPaint = value; Invalidate(); }
        }

        private bool drawBorder = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool DrawBorder
        {
            get { return drawBorder; }
            set { drawBorder = value; Invalidate(); }
        }

        private double rotationAngle = 0D;
        /// <summary>
        /// Angle in degrees used when TextOrientation is Rotate.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(0D)]
        public double RotationAngle
        {
            get { return rotationAngle; }
            set { rotationAngle = value; Invalidate(); }
        }

        private EpH_TextPaintDirection textDirection = EpH_TextPaintDirection.LeftToRight;
        [Category("EuroPos : Control Properties")]
        public EpH_TextPaintDirection TextDirection
        {
            get { return textDirection; }
            set { textDirection = value; Invalidate(); }
        }

        private EpH_TextPaintOrientation textOrientation = EpH_TextPaintOrientation.Horizontal;
        [Category("EuroPos : Control Properties")]
        public EpH_TextPaintOrientation TextOrientation
        {
            get { return textOrientation; }
            set { textOrientation = value; Invalidate(); }
        }

        /// <summary>
        /// This flag and the two below are only kept for callers; the label neither reads them nor
        /// repaints when they change.
        /// </summary>
        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set { epH_BlockInput = value; }
        }

        private bool epH_IsValueRequired = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_IsValueRequired
        {
            get { return epH_IsValueRequired; }
            set { epH_IsValueRequired = value; }
        }

        private object epH_Value = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public object EpH_Value
        {
            get { return epH_Value; }
            set { epH_Value = value; }
        }

        private bool epH_CustomPaintLight = false;
        /// <summary>
        /// Light variant of the custom paint: no border, text only.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; Invalidate(); }
        }

        #endregion

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode && xIdLexeme > 0)
            {
                // Overwrites whatever Text holds, including text set in code before the handle
                // existed. A lexeme of 0 or below keeps the text as set.
                Text = Class1.EpH_GetTekstLekseme(xIdLexeme);
            }
        }

        /// <summary>
        /// The angle the text is painted at, from the orientation, the direction and
        /// RotationAngle. Horizontal kinds paint at 0.
        /// </summary>
        private float UgaoTeksta()
        {
            float ugao = 0F;
            switch (textOrientation)
            {
                case EpH_TextPaintOrientation.Upward:
                    // Because a positive GDI+ angle turns clockwise on screen, -90 makes the text
                    // read from bottom to top.
                    ugao = -90F;
                    break;
                case EpH_TextPaintOrientation.Rotate:
                case EpH_TextPaintOrientation.Circle:
                    ugao = (float)rotationAngle;
                    break;
            }
            // Only the sign changes: Rotate at 30 becomes -30, Upward becomes 90, and 0 stays 0,
            // so horizontal text is never turned here.
            if (textDirection == EpH_TextPaintDirection.AntiClockwise)
                ugao = -ugao;
            return ugao;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!xCustomPaint)
            {
                base.OnPaint(e);
            }
            else
            {
                using (SolidBrush pozadina = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(pozadina, ClientRectangle);
                }
                Rectangle r = new Rectangle(Padding.Left, Padding.Top,
                    ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
                float ugao = UgaoTeksta();
                // An angle of exactly 0 uses TextRenderer with the padding rectangle and
                // TextAlign. Any other angle ignores both and centres the text on the label, so
                // Rotate with an angle of 0 still honours the alignment.
                if (ugao == 0F)
                {
                    // A disabled label paints in the system grey text colour. RightToLeft as the
                    // direction only adds the right-to-left flag on this path.
                    TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                        FormatZaPoravnanje(TextAlign, textDirection == EpH_TextPaintDirection.RightToLeft));
                }
                else
                {
                    // The text is turned round the centre of the label.
                    GraphicsState stanje = e.Graphics.Save();
                    // Moving the origin to the centre first makes the rotation pivot there; Width
                    // and Height are the full control size, not ClientSize.
                    e.Graphics.TranslateTransform(Width / 2F, Height / 2F);
                    e.Graphics.RotateTransform(ugao);
                    SizeF velicina = e.Graphics.MeasureString(Text, Font);
                    using (SolidBrush tekst = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    {
                        // The string is measured unturned and drawn at minus half its size, so its
                        // middle lands on the turned origin. With no layout rectangle, long text
                        // is not wrapped.
                        e.Graphics.DrawString(Text, Font, tekst, -velicina.Width / 2F, -velicina.Height / 2F);
                    }
                    // Restoring the state before the border is drawn keeps the frame unturned.
                    e.Graphics.Restore(stanje);
                }
            }
            // Drawn on both paths, even when the base label painted the text; only
            // EpH_CustomPaintLight suppresses it. The colour is a darker shade of the back colour.
            if (drawBorder && !epH_CustomPaintLight)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ControlPaint.Dark(BackColor), ButtonBorderStyle.Solid);
            }
        }

        private static TextFormatFlags FormatZaPoravnanje(ContentAlignment poravnanje, bool sDesnaNaLevo)
        {
            // Word breaking and an end ellipsis always apply. An alignment outside the nine cases
            // keeps only these two flags, which lays the text out top-left because Top and Left
            // are zero flags.
            TextFormatFlags f = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            switch (poravnanje)
            {
                case ContentAlignment.TopLeft: f |= TextFormatFlags.Top | TextFormatFlags.Left; break;
                case ContentAlignment.TopCenter: f |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: f |= TextFormatFlags.Top | TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: f |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
                case ContentAlignment.MiddleCenter: f |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.MiddleRight: f |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: f |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
                case ContentAlignment.BottomCenter: f |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.BottomRight: f |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
            }
            if (sDesnaNaLevo)
                f |= TextFormatFlags.RightToLeft;
            return f;
        }
    }
}
