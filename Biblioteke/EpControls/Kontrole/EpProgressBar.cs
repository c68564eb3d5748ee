using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Kontrole
{
    /// <summary>
    /// A progress bar that writes over itself what is going on and how far it is: the bar is
    /// filled in ForeColor up to Percentage, the text reads "MessageProgressBar Percentage%
    /// LexemaZavrseno".
    /// </summary>
    public class EpProgressBar : Control
    {
        private int percentage = 0;
        private string messageProgressBar = string.Empty;
        private string lexemaZavrseno = string.Empty;
        private BorderStyle borderStyle = BorderStyle.None;
        private Font fontLabel;

        public EpProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            fontLabel = Font;
        }

        /// <summary>
        /// How far the work is, from 0 to 100; the bar is redrawn at once.
        /// </summary>
        [DefaultValue(0)]
        public int Percentage
        {
            get { return percentage; }
            set
            {
                percentage = Math.Max(0, Math.Min(100, value));
                Refresh();
            }
        }

        /// <summary>
        /// What is being done.
        /// </summary>
        [DefaultValue("")]
        public string MessageProgressBar
        {
            get { return messageProgressBar; }
            set
            {
                messageProgressBar = value ?? string.Empty;
                Invalidate();
            }
        }

        /// <summary>
        /// The word written after the percentage ("done").
        /// </summary>
        [DefaultValue("")]
        public string LexemaZavrseno
        {
            get { return lexemaZavrseno; }
            set
            {
                lexemaZavrseno = value ?? string.Empty;
                Invalidate();
            }
        }

        public Font FontLabel
        {
            get { return fontLabel; }
            set
            {
                fontLabel = value;
                Invalidate();
            }
        }

        [DefaultValue(BorderStyle.None)]
        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle okvir = ClientRectangle;
            e.Graphics.Clear(BackColor);
            int sirina = okvir.Width * percentage / 100;
            using (SolidBrush cetka = new SolidBrush(ForeColor))
                e.Graphics.FillRectangle(cetka, 0, 0, sirina, okvir.Height);
            string tekst = (messageProgressBar + " " + percentage + "% " + lexemaZavrseno).Trim();
            TextRenderer.DrawText(e.Graphics, tekst, fontLabel, okvir, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (borderStyle == BorderStyle.FixedSingle)
                ControlPaint.DrawBorder(e.Graphics, okvir, Color.DimGray, ButtonBorderStyle.Solid);
            else if (borderStyle == BorderStyle.Fixed3D)
                ControlPaint.DrawBorder3D(e.Graphics, okvir, Border3DStyle.Sunken);
            base.OnPaint(e);
        }
    }
}
