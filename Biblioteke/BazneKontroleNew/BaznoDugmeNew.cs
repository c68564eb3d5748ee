/*
 * The button is either drawn as a standard Button or, with XCustomPaint, drawn entirely by
 * OnPaint: background, optional image, text and a one-pixel border. The colours come from DefColor
 * first, then from the non-empty custom colours, then from BackColor/ForeColor. A disabled button
 * is lightened and its text greyed. Hover, tracked by misIznad through mouse enter and leave,
 * lightens it a little. The image takes its slice of the content rectangle, and the text is laid
 * out in what remains. When the handle is created outside the designer, a pIdLexeme above zero
 * replaces Text with that lexeme's text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace BazneKontroleNew
{
    /// <summary>
    /// The button of the screens. Its caption is the lexeme pIdLexeme. With XCustomPaint it paints
    /// itself: in XCustomPaintBackColor/XCustomPaintForeColor, or with DefColor in its own default
    /// colours mojDefColor/mojDefForeColor, framed in pBojaOkvira, with XButtonImage (XLockedImage
    /// while disabled) at XEpH_LocationOfImage. pKoristimFlatStyle makes it flat. pKojiRpt names
    /// the report the button belongs to.
    /// </summary>
    public class BaznoDugmeNew : Button
    {
        public BaznoDugmeNew()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Properties
        private uint xIdLexeme = 0;
        /// <summary>
        /// The type is given because the property is a uint, so the designer compares against an
        /// unsigned zero.
        /// </summary>
        [DefaultValue(typeof(uint), "0")]
        public uint pIdLexeme
        {
            get { return xIdLexeme; }
            set { xIdLexeme = value; }
        }

        public string pKojiRpt { get; set; }

        private bool pKoristimFlat = false;
        [DefaultValue(false)]
        public bool pKoristimFlatStyle
        {
            get { return pKoristimFlat; }
            set
            {
                pKoristimFlat = value;
                // Only turning the option on changes FlatStyle; setting it to false leaves
                // FlatStyle as it is.
                if (value) FlatStyle = FlatStyle.Flat;
            }
        }

        private Color bojaOkvira = SystemColors.Control;
        public Color pBojaOkvira
        {
            get { return bojaOkvira; }
            // Also sets FlatAppearance.BorderColor, so the colour applies to the standard flat
            // drawing as well as to the border that the custom paint draws.
            set { bojaOkvira = value; FlatAppearance.BorderColor = value; Invalidate(); }
        }

        private bool defColor = false;
        [DefaultValue(false)]
        public bool DefColor
        {
            get { return defColor; }
            set { defColor = value; Invalidate(); }
        }

        private Color defBoja = Color.Gray;
        public Color mojDefColor
        {
            get { return defBoja; }
            set { defBoja = value; Invalidate(); }
        }

        private Color defBojaTeksta = Color.White;
        public Color mojDefForeColor
        {
            get { return defBojaTeksta; }
            set { defBojaTeksta = value; Invalidate(); }
        }

        private string textAlternative = string.Empty;
        /// <summary>
        /// Text shown when the button has no Text of its own.
        /// </summary>
        [DefaultValue("")]
        public string TextAlternative
        {
            get { return textAlternative; }
            set { textAlternative = value; Invalidate(); }
        }

        private bool xCustomPaint = false;
        [DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set { xCustomPaint = value; Invalidate(); }
        }

        private Color xCustomPaintBackColor = Color.Empty;
        public Color XCustomPaintBackColor
        {
            get { return xCustomPaintBackColor; }
            set { xCustomPaintBackColor = value; Invalidate(); }
        }

        private Color xCustomPaintForeColor = Color.Empty;
        public Color XCustomPaintForeColor
        {
            get { return xCustomPaintForeColor; }
            set { xCustomPaintForeColor = value; Invalidate(); }
        }

        private Image xButtonImage = null;
        [DefaultValue(null)]
        public Image XButtonImage
        {
            get { return xButtonImage; }
            set { xButtonImage = value; Invalidate(); }
        }

        private Image xLockedImage = null;
        /// <summary>
        /// Image shown instead of XButtonImage while the button is disabled.
        /// </summary>
        [DefaultValue(null)]
        public Image XLockedImage
        {
            get { return xLockedImage; }
            set { xLockedImage = value; Invalidate(); }
        }

        private EpH_LocationOfImage xLocationOfImage = EpH_LocationOfImage.Left;
        public EpH_LocationOfImage XEpH_LocationOfImage
        {
            get { return xLocationOfImage; }
            set { xLocationOfImage = value; Invalidate(); }
        }

        public EpH_ControlState XEpH_ControlState { get; set; } = EpH_ControlState.Normal;
        public EpH_InputState XEpH_InputState { get; set; } = EpH_InputState.Normal;

        private bool xSingleLine = true;
        /// <summary>
        /// Keeps the custom-painted text on one line; otherwise it wraps.
        /// </summary>
        [DefaultValue(true)]
        public bool XSingleLine
        {
            get { return xSingleLine; }
            set { xSingleLine = value; Invalidate(); }
        }
        #endregion

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode && xIdLexeme > 0)
            {
                Text = Class1.EpH_GetTekstLekseme((int)xIdLexeme);
            }
        }

        private bool misIznad = false;

        protected override void OnMouseEnter(EventArgs e)
        {
            misIznad = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            misIznad = false;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Without XCustomPaint, all the custom colours, images and the border colour below are
            // ignored here.
            if (!xCustomPaint)
            {
                base.OnPaint(pevent);
                return;
            }
            Graphics g = pevent.Graphics;
            // DefColor overrides the custom colours. For example, with DefColor off and
            // XCustomPaintBackColor left Empty, the fill is BackColor.
            Color pozadina = defColor ? defBoja : (xCustomPaintBackColor.IsEmpty ? BackColor : xCustomPaintBackColor);
            Color boja = defColor ? defBojaTeksta : (xCustomPaintForeColor.IsEmpty ? ForeColor : xCustomPaintForeColor);
            // The disabled look takes precedence over hover. ControlPaint.Light without an amount
            // lightens more than the 0.3 used for hover.
            if (!Enabled)
            {
                pozadina = ControlPaint.Light(pozadina);
                boja = SystemColors.GrayText;
            }
            else if (misIznad)
            {
                pozadina = ControlPaint.Light(pozadina, 0.3F);
            }
            using (SolidBrush b = new SolidBrush(pozadina))
            {
                g.FillRectangle(b, ClientRectangle);
            }

            // This is the content area: Padding, plus 2 pixels at each side. A 100x30 button with
            // no padding gives the area (2,0,96,30).
            Rectangle r = new Rectangle(Padding.Left + 2, Padding.Top, ClientSize.Width - Padding.Horizontal - 4, ClientSize.Height - Padding.Vertical);
            // The locked image is used only while disabled, and only if one is set. Otherwise
            // XButtonImage shows even on a disabled button.
            Image slika = !Enabled && xLockedImage != null ? xLockedImage : xButtonImage;
            // With None, or with no image at all, the text keeps the whole content area.
            if (slika != null && xLocationOfImage != EpH_LocationOfImage.None)
            {
                Rectangle rs;
                switch (xLocationOfImage)
                {
                    case EpH_LocationOfImage.Right:
                    case EpH_LocationOfImage.Desno:
                    case EpH_LocationOfImage._right:
                        // With a 16x16 image in the area (2,0,96,30), the image goes at (82,7),
                        // and the text width shrinks to 96-18=78.
                        rs = new Rectangle(r.Right - slika.Width, r.Top + (r.Height - slika.Height) / 2, slika.Width, slika.Height);
                        r.Width -= slika.Width + 2;
                        break;
                    case EpH_LocationOfImage.Top:
                    case EpH_LocationOfImage.Vrh:
                        // The image is centred across the top, and the text area is moved down and
                        // shortened by the image height plus 2.
                        rs = new Rectangle(r.Left + (r.Width - slika.Width) / 2, r.Top, slika.Width, slika.Height);
                        r.Y += slika.Height + 2;
                        r.Height -= slika.Height + 2;
                        break;
                    case EpH_LocationOfImage.Center:
                        // The text area is not reduced here, so the text is centred over the same
                        // area as the image.
                        rs = new Rectangle(r.Left + (r.Width - slika.Width) / 2, r.Top + (r.Height - slika.Height) / 2, slika.Width, slika.Height);
                        break;
                    default:
                        // This covers Left and every other value. For the same 16x16 example the
                        // image goes at (2,7), and the text starts at x=20 with width 78.
                        rs = new Rectangle(r.Left, r.Top + (r.Height - slika.Height) / 2, slika.Width, slika.Height);
                        r.X += slika.Width + 2;
                        r.Width -= slika.Width + 2;
                        break;
                }
                // The image is drawn at its own pixel size; it is not scaled to the button.
                g.DrawImage(slika, rs);
            }

            // Text that does not fit ends in an ellipsis. XSingleLine chooses one line or word
            // wrapping.
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            f |= xSingleLine ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak;
            // Only the horizontal part of TextAlign is used, since the text is always centred
            // vertically. The Top, Middle and Bottom centre values all fall to the default.
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    f |= TextFormatFlags.Left; break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    f |= TextFormatFlags.Right; break;
                default:
                    f |= TextFormatFlags.HorizontalCenter; break;
            }
            // Null or empty Text shows TextAlternative instead.
            TextRenderer.DrawText(g, string.IsNullOrEmpty(Text) ? textAlternative : Text, Font, r, boja, f);
            // The border is drawn last, so it stays on top of the image and the text.
            ControlPaint.DrawBorder(g, ClientRectangle, bojaOkvira, ButtonBorderStyle.Solid);
        }
    }
}
