/*
 * Draws a waiting message over its form. The text is looked up once from TextID through
 * BazneFunkcije.dajTextPoruke and cached until TextID changes. Each paint draws it centred and
 * word-wrapped, with a border one shade darker than the background. When the panel becomes visible
 * it comes to the front and repaints at once, so the message shows even if the form's thread then
 * stays busy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// "Please wait" panel a form shows over itself during a long job. It shows the message
    /// TextID, centred, in TextFont.
    /// </summary>
    public class MolimSacekajte : UserControl, ISupportInitialize
    {
        public MolimSacekajte()
        {
            // Double buffering and a full repaint on resize keep the centred text from flickering
            // or leaving stale pieces as the panel changes size.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        private string textID = "";
        /// <summary>
        /// Number of the message shown.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue("")]
        public string TextID
        {
            get { return textID; }
            set
            {
                textID = value;
                // Clearing the cache makes Tekst look the message up again on the next paint.
                tekst = null;
                Invalidate();
            }
        }

        private Font textFont = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public Font TextFont
        {
            // Without a font of its own, the panel uses the control's Font.
            get { return textFont ?? Font; }
            set
            {
                textFont = value;
                Invalidate();
            }
        }

        private string tekst = null;

        private string Tekst
        {
            get
            {
                if (tekst == null)
                    tekst = DesignMode || string.IsNullOrEmpty(textID) ? textID : BazneFunkcije.dajTextPoruke(textID);
                return tekst;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                BringToFront();
                // Unlike Invalidate, Refresh paints before returning instead of waiting for the
                // message loop.
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Tekst, TextFont, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ControlPaint.Dark(BackColor), ButtonBorderStyle.Solid);
        }

        #region ISupportInitialize

        /// <summary>
        /// The designer's initialisation: layout waits until EndInit.
        /// </summary>
        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            // Passing false resumes layout without forcing a layout pass here.
            ResumeLayout(false);
        }

        #endregion
    }
}
