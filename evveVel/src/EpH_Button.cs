/*
 * A Button that takes its caption from a lexeme, places an image, can block input and can paint
 * itself. The image properties and EpH_BlockInput all go through PostaviSliku, which picks the
 * image, sets base.Image and maps XEpH_LocationOfImage to ImageAlign and TextImageRelation.
 * OnPaint reads those same base properties back when XCustomPaintBackColor is set. OnClick drops
 * clicks while input is blocked. The mouse overrides keep hover and press flags that only the
 * custom paint uses to shade the background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Button of the EpH_ controls. Its caption is the lexeme pIdLexeme, looked up when the handle
    /// is created. While EpH_BlockInput is set it raises no Click, shows XLockedImage instead of
    /// XButtonImage and, with XPrikaziPorukuOnBlockInput, the message XIdPorukeOnBlockInput. With
    /// XCustomPaintBackColor set the button paints itself in that colour.
    /// </summary>
    public class EpH_Button : Button, IEpH_Control
    {
        public EpH_Button()
        {
            // Custom paint fills the background and then draws the content, and double buffering
            // keeps that from flickering.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Properties

        /// <summary>
        /// Zero means no lookup. The lexeme is read only when the handle is created, so a later
        /// change does not alter Text until the handle is recreated.
        /// </summary>
        private long xIdLexeme = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(0L)]
        public long pIdLexeme
        {
            get { return xIdLexeme; }
            set { xIdLexeme = value; }
        }

        /// <summary>
        /// Both paint paths use it, but only while Text is null or empty.
        /// </summary>
        private string textAlternative = "";
        /// <summary>
        /// Text shown when the button has no Text of its own.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue("")]
        public string TextAlternative
        {
            get { return textAlternative; }
            set { textAlternative = value; Invalidate(); }
        }

        private Image xButtonImage = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public Image XButtonImage
        {
            get { return xButtonImage; }
            set { xButtonImage = value; PostaviSliku(); }
        }

        private Image xLockedImage = null;
        /// <summary>
        /// Image shown instead of XButtonImage while input is blocked.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public Image XLockedImage
        {
            get { return xLockedImage; }
            set { xLockedImage = value; PostaviSliku(); }
        }

        private EpH_LocationOfImage xEpH_LocationOfImage = EpH_LocationOfImage.Left;
        [Category("EuroPos : Control Properties")]
        public EpH_LocationOfImage XEpH_LocationOfImage
        {
            get { return xEpH_LocationOfImage; }
            set { xEpH_LocationOfImage = value; PostaviSliku(); }
        }

        /// <summary>
        /// Color.Empty keeps the standard painting; any other colour switches OnPaint to painting
        /// the whole button itself.
        /// </summary>
        private Color xCustomPaintBackColor = Color.Empty;
        [Category("EuroPos : Control Properties")]
        public Color XCustomPaintBackColor
        {
            get { return xCustomPaintBackColor; }
            set { xCustomPaintBackColor = value; Invalidate(); }
        }

        /// <summary>
        /// Empty falls back to ForeColor in the custom paint.
        /// </summary>
        private Color xCustomPaintForeColor = Color.Empty;
        [Category("EuroPos : Control Properties")]
        public Color XCustomPaintForeColor
        {
            get { return xCustomPaintForeColor; }
            set { xCustomPaintForeColor = value; Invalidate(); }
        }

        private EpH_ControlState xEpH_ControlState = EpH_ControlState.Normal;
        [Category("EuroPos : Control Properties")]
        public EpH_ControlState XEpH_ControlState
        {
            get { return xEpH_ControlState; }
            set { xEpH_ControlState = value; }
        }

        private EpH_InputState xEpH_InputState = EpH_InputState.Normal;
        [Category("EuroPos : Control Properties")]
        public EpH_InputState XEpH_InputState
        {
            get { return xEpH_InputState; }
            set { xEpH_InputState = value; }
        }

        /// <summary>
        /// Converted to a string and passed to dajTextPoruke when a blocked click is reported.
        /// </summary>
        private int xIdPorukeOnBlockInput = 0;
        /// <summary>
        /// Number of the message shown when the blocked button is clicked.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int XIdPorukeOnBlockInput
        {
            get { return xIdPorukeOnBlockInput; }
            set { xIdPorukeOnBlockInput = value; }
        }

        /// <summary>
        /// When false, a blocked click is dropped without a message.
        /// </summary>
        private bool xPrikaziPorukuOnBlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XPrikaziPorukuOnBlockInput
        {
            get { return xPrikaziPorukuOnBlockInput; }
            set { xPrikaziPorukuOnBlockInput = value; }
        }

        private bool xSingleLine = true;
        /// <summary>
        /// Keeps the custom-painted text on one line; otherwise it wraps.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(true)]
        public bool XSingleLine
        {
            get { return xSingleLine; }
            set { xSingleLine = value; Invalidate(); }
        }

        #endregion

        #region IEpH_Control

        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set
            {
                // Blocking swaps the picture too, since PostaviSliku prefers XLockedImage while
                // blocked.
                epH_BlockInput = value;
                PostaviSliku();
            }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            // A button never asks for a value, so it always passes the required-value check with
            // no error text.
            get { return false; }
        }

        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            get { return true; }
        }

        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            get { return ""; }
        }

        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
        }

        [Browsable(false)]
        public object EpH_Value
        {
            // The button's value is its caption.
            get { return Text; }
        }

        private bool epH_CustomPaintLight = false;
        /// <summary>
        /// Light variant of the custom paint: no frame.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; Invalidate(); }
        }

        #endregion

        /// <summary>
        /// Puts XButtonImage (or XLockedImage while blocked) on the button at XEpH_LocationOfImage.
        /// </summary>
        private void PostaviSliku()
        {
            // Blocked input shows XLockedImage only when one is set; otherwise XButtonImage stays.
            Image slika = epH_BlockInput && xLockedImage != null ? xLockedImage : xButtonImage;
            // None removes the image whatever the other settings are.
            if (xEpH_LocationOfImage == EpH_LocationOfImage.None)
                slika = null;
            base.Image = slika;
            // Right, Desno and _right all map to one layout, as do Top and Vrh. Every other value,
            // Left and None included, falls to image-before-text.
            switch (xEpH_LocationOfImage)
            {
                case EpH_LocationOfImage.Right:
                case EpH_LocationOfImage.Desno:
                case EpH_LocationOfImage._right:
                    ImageAlign = ContentAlignment.MiddleRight;
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                case EpH_LocationOfImage.Top:
                case EpH_LocationOfImage.Vrh:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case EpH_LocationOfImage.Center:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = TextImageRelation.Overlay;
                    break;
                default:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
            }
            // Repaints because the custom paint reads base.Image and TextImageRelation.
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Skipped in the designer, so the design-time Text stays visible there; at run time
            // the lexeme text replaces whatever Text was set.
            if (!DesignMode && xIdLexeme > 0)
            {
                Text = Class1.EpH_GetTekstLekseme((int)xIdLexeme);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Not calling base.OnClick means no Click event is raised, so keyboard activation is
            // blocked as well as the mouse.
            if (epH_BlockInput)
            {
                if (xPrikaziPorukuOnBlockInput)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneKlase.BazneFunkcije.dajTextPoruke(xIdPorukeOnBlockInput.ToString()));
                }
                return;
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Only the custom paint reads these; the standard paint keeps its own hover state.
        /// </summary>
        private bool misIznad = false;
        private bool pritisnut = false;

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

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            pritisnut = true;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            pritisnut = false;
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// Whether the custom paint frames the button.
        /// </summary>
        protected virtual bool CrtajOkvir
        {
            // Draws the frame unless the light variant is on; EpH_ButtonImage also demands
            // XDrawBorder.
            get { return !epH_CustomPaintLight; }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            string tekst = string.IsNullOrEmpty(Text) ? textAlternative : Text;
            // Standard paint path: the base draws the button, and the alternative text is then
            // centred over it only when Text is empty.
            if (xCustomPaintBackColor.IsEmpty)
            {
                base.OnPaint(pevent);
                if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(textAlternative))
                {
                    TextRenderer.DrawText(pevent.Graphics, textAlternative, Font, ClientRectangle, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                return;
            }
            Graphics g = pevent.Graphics;
            Color pozadina = xCustomPaintBackColor;
            // Checks run in order: disabled or blocked lightens the colour, pressed darkens it by
            // 10%, and hover lightens it by 30%.
            if (!Enabled || epH_BlockInput)
                pozadina = ControlPaint.Light(pozadina);
            else if (pritisnut)
                pozadina = ControlPaint.Dark(pozadina, 0.1F);
            else if (misIznad)
                pozadina = ControlPaint.Light(pozadina, 0.3F);
            using (SolidBrush b = new SolidBrush(pozadina))
            {
                g.FillRectangle(b, ClientRectangle);
            }

            // The content area inside Padding: a 100×30 button with Padding 4 gives (4, 4, 92,
            // 22).
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            Image slika = base.Image;
            if (slika != null)
            {
                Rectangle rs;
                // Mirrors the relation PostaviSliku set and cuts the image plus a 2-pixel gap out
                // of the text area. A 16-pixel image on the left of (4, 4, 92, 22) lands at x 4, y
                // 4 + (22 − 16) / 2 = 7, and leaves text at x 22 with width 74.
                switch (TextImageRelation)
                {
                    case TextImageRelation.TextBeforeImage:
                        rs = new Rectangle(r.Right - slika.Width, r.Top + (r.Height - slika.Height) / 2, slika.Width, slika.Height);
                        r.Width -= slika.Width + 2;
                        break;
                    case TextImageRelation.ImageAboveText:
                        rs = new Rectangle(r.Left + (r.Width - slika.Width) / 2, r.Top, slika.Width, slika.Height);
                        r.Y += slika.Height + 2;
                        r.Height -= slika.Height + 2;
                        break;
                    case TextImageRelation.Overlay:
                        rs = new Rectangle(r.Left + (r.Width - slika.Width) / 2, r.Top + (r.Height - slika.Height) / 2, slika.Width, slika.Height);
                        break;
                    default:
                        rs = new Rectangle(r.Left, r.Top + (r.Height - slika.Height) / 2, slika.Width, slika.Height);
                        r.X += slika.Width + 2;
                        r.Width -= slika.Width + 2;
                        break;
                }
                g.DrawImage(slika, rs);
            }

            Color boja = xCustomPaintForeColor.IsEmpty ? ForeColor : xCustomPaintForeColor;
            // Disabled text is grey regardless of the chosen colour.
            if (!Enabled)
                boja = SystemColors.GrayText;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            // Overlong text ends in an ellipsis; XSingleLine chooses between one line and word
            // wrap.
            f |= xSingleLine ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak;
            // Only the horizontal part of TextAlign counts; the text is always centred vertically.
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
            TextRenderer.DrawText(g, tekst, Font, r, boja, f);

            if (CrtajOkvir)
            {
                // The frame is a darker shade of the background actually painted, so it follows
                // the hover and pressed shading.
                ControlPaint.DrawBorder(g, ClientRectangle, ControlPaint.Dark(pozadina), ButtonBorderStyle.Solid);
            }
            // The focus rectangle sits 2 pixels inside the edge and shows only when keyboard cues
            // are on.
            if (Focused && ShowFocusCues)
            {
                Rectangle fr = ClientRectangle;
                fr.Inflate(-2, -2);
                ControlPaint.DrawFocusRectangle(g, fr);
            }
        }
    }
}
