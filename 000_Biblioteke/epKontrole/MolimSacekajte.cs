using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace epKontrole
{
    /// <summary>
    /// The "please wait" panel a screen shows over itself while it works. Its text is the message
    /// with number TextID; shown, it comes to the front and is drawn at once, so it stands while
    /// the screen is busy.
    /// </summary>
    public class MolimSacekajte : UserControl
    {
        private readonly Label labTekst = new Label();
        private string textID = string.Empty;

        public MolimSacekajte()
        {
            BorderStyle = BorderStyle.FixedSingle;
            labTekst.Dock = DockStyle.Fill;
            labTekst.TextAlign = ContentAlignment.MiddleCenter;
            labTekst.BackColor = Color.Transparent;
            Controls.Add(labTekst);
        }

        /// <summary>
        /// Number of the message shown; at run time its text is read from the database.
        /// </summary>
        [DefaultValue("")]
        public string TextID
        {
            get { return textID; }
            set
            {
                textID = value;
                if (!DesignMode && !string.IsNullOrEmpty(textID))
                    labTekst.Text = BazneFunkcije.dajTextPoruke(textID);
            }
        }

        public Font TextFont
        {
            get { return labTekst.Font; }
            set { labTekst.Font = value; }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            labTekst.ForeColor = ForeColor;
            base.OnForeColorChanged(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !DesignMode)
            {
                BringToFront();
                Refresh();
            }
        }
    }
}
