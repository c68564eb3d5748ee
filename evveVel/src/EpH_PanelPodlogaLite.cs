/*
 * Panel that paints a coloured band across its top with its Text inside, and optionally a frame
 * around the whole client area. Band and text colours come from SetCustomBojaPodloge or, while
 * those are empty, from a darkened BackColor and from ForeColor. BojaPodloge maps an enum value to
 * BackColor. The header text is plain Text, so SetHeaderText and the lexeme loaded in
 * OnHandleCreated write the same property, and whichever runs last wins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BazneKontroleNew;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Backing panel with a header band. The band is EpHeaderHeight high and shows the header
    /// text (the lexeme pIdLexeme once the handle exists, or the text set with SetHeaderText).
    /// BojaPodloge picks the background, SetCustomBojaPodloge sets the band colours.
    /// </summary>
    public class EpH_PanelPodlogaLite : Panel
    {
        public EpH_PanelPodlogaLite()
        {
            // AllPaintingInWmPaint with double buffering draws the background, band and frame in
            // one buffered pass, so resizing does not flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        #region Properties

        private int xIdLexeme = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int pIdLexeme
        {
            get { return xIdLexeme; }
            set { xIdLexeme = value; }
        }

        private BackColorLabelePodloga bojaPodloge = BackColorLabelePodloga.NULTO;
        [Category("EuroPos : Control Properties")]
        public BackColorLabelePodloga BojaPodloge
        {
            get { return bojaPodloge; }
            set
            {
                bojaPodloge = value;
                // NULTO leaves BackColor as it is, so a colour set elsewhere survives; any other
                // value is mapped by BojaZaPodlogu.
                if (value != BackColorLabelePodloga.NULTO)
                    BackColor = BojaZaPodlogu(value);
                Invalidate();
            }
        }

        private int epHeaderHeight = 24;
        [Category("EuroPos : Control Properties"), DefaultValue(24)]
        public int EpHeaderHeight
        {
            get { return epHeaderHeight; }
            // Negative heights are clamped to 0, and 0 draws neither the band nor the header text.
            set { epHeaderHeight = value < 0 ? 0 : value; Invalidate(); }
        }

        private bool xCustomPaint = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set { xCustomPaint = value; Invalidate(); }
        }

        private bool xUseCustomPaintBorderColor = false;
        /// <summary>
        /// Frames the panel in the header colour set by SetCustomBojaPodloge.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XUseCustomPaintBorderColor
        {
            get { return xUseCustomPaintBorderColor; }
            set { xUseCustomPaintBorderColor = value; Invalidate(); }
        }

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
        /// Light variant: the band is painted without the frame.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; Invalidate(); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            // Invalidates because OnPaint draws the text in the band; the base panel does not draw
            // it.
            set { base.Text = value; Invalidate(); }
        }

        #endregion

        /// <summary>
        /// Empty means no custom colour, and OnPaint then falls back to colours taken from
        /// BackColor and ForeColor.
        /// </summary>
        private Color headerBackColor = Color.Empty;
        private Color headerForeColor = Color.Empty;

        /// <summary>
        /// Sets the header text shown in the band.
        /// </summary>
        public void SetHeaderText(string text)
        {
            // Text set before the handle exists is overwritten in OnHandleCreated when pIdLexeme
            // is above 0.
            Text = text;
        }

        /// <summary>
        /// Sets the band colours: background and text.
        /// </summary>
        public void SetCustomBojaPodloge(Color backColor, Color foreColor)
        {
            headerBackColor = backColor;
            headerForeColor = foreColor;
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Lexemes are loaded only at run time and only for positive IDs, so the designer keeps
            // the typed Text.
            if (!DesignMode && xIdLexeme > 0)
            {
                Text = Class1.EpH_GetTekstLekseme(xIdLexeme);
            }
        }

        /// <summary>
        /// Enum values without a case, NULTO among them, fall through to SystemColors.Control.
        /// </summary>
        private static Color BojaZaPodlogu(BackColorLabelePodloga boja)
        {
            switch (boja)
            {
                case BackColorLabelePodloga.Siva: return Color.FromArgb(241, 242, 243);
                case BackColorLabelePodloga.SivaPodloga: return Color.Gainsboro;
                case BackColorLabelePodloga.SvetloSiva: return Color.WhiteSmoke;
                case BackColorLabelePodloga.Gray: return Color.Gray;
                case BackColorLabelePodloga.DimGray: return Color.DimGray;
                case BackColorLabelePodloga.Light: return SystemColors.ControlLight;
                case BackColorLabelePodloga.White: return Color.White;
                case BackColorLabelePodloga.Panel: return SystemColors.Control;
                case BackColorLabelePodloga.Naslov: return SystemColors.ActiveCaption;
                case BackColorLabelePodloga.Crvena: return Color.Firebrick;
                case BackColorLabelePodloga.PlavaPodloga: return Color.SteelBlue;
                case BackColorLabelePodloga.Sedenje_Asistent: return Color.LightSteelBlue;
                default: return SystemColors.Control;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Without a custom band colour, the band is ControlPaint.Dark of BackColor at 0.05,
            // and without a custom text colour the text uses ForeColor.
            Color band = headerBackColor.IsEmpty ? ControlPaint.Dark(BackColor, 0.05F) : headerBackColor;
            Color tekst = headerForeColor.IsEmpty ? ForeColor : headerForeColor;
            if (epHeaderHeight > 0)
            {
                Rectangle r = new Rectangle(0, 0, ClientSize.Width, epHeaderHeight);
                using (SolidBrush b = new SolidBrush(band))
                {
                    e.Graphics.FillRectangle(b, r);
                }
                // Takes 4 px off each side so the text does not touch the edges: a 200 px wide
                // panel gives text from x 4 to 196.
                r.Inflate(-4, 0);
                TextRenderer.DrawText(e.Graphics, Text, Font, r, tekst,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            // The frame needs XCustomPaint and is left out in the light variant.
            if (xCustomPaint && !epH_CustomPaintLight)
            {
                // The header colour frames the panel only when XUseCustomPaintBorderColor is set
                // and a header colour exists; otherwise ControlPaint.Dark of BackColor is used.
                Color okvir = xUseCustomPaintBorderColor && !headerBackColor.IsEmpty ? headerBackColor : ControlPaint.Dark(BackColor);
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, okvir, ButtonBorderStyle.Solid);
            }
        }
    }
}
