/*
 * Adds one flat button per offered way to a top-down panel. Clicking a button stores its mode in
 * izabrano and closes the form. Callers then read the choice through GetPredprijemrobeMode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Choice of how the pre-receipt header is entered. Without arguments it offers the terminal
    /// (CipherLab) and the supplier (without requisition) ways; otherwise the two given. Closing
    /// without a choice gives Kombinovano, which the callers take as "no change".
    /// </summary>
    public class FrmModelPretPrijemRunTime : Form
    {
        private PredprijemrobeMode izabrano = PredprijemrobeMode.Kombinovano;
        private FlowLayoutPanel panIzbor;

        public PredprijemrobeMode GetPredprijemrobeMode { get { return izabrano; } }

        public FrmModelPretPrijemRunTime()
            : this("Unos zaglavlja - CipherLab terminal", PredprijemrobeMode.CipherLab, "Unos zaglavlja - predprijem od dobavljača", PredprijemrobeMode.BezTrebovanja)
        {
        }

        /// <summary>
        /// Buttons appear in the order they are added, so the first text and mode are on top.
        /// </summary>
        public FrmModelPretPrijemRunTime(string Tekst1, PredprijemrobeMode Mode1, string Tekst2, PredprijemrobeMode Mode2)
        {
            InitializeComponent();
            DodajIzbor(Tekst1, Mode1);
            DodajIzbor(Tekst2, Mode2);
        }

        private void InitializeComponent()
        {
            this.panIzbor = new FlowLayoutPanel();
            this.SuspendLayout();
            this.panIzbor.Dock = DockStyle.Fill;
            this.panIzbor.FlowDirection = FlowDirection.TopDown;
            this.panIzbor.Padding = new Padding(8);
            this.Controls.Add(this.panIzbor);
            this.ClientSize = new Size(300, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Izbor kreiranja zaglavlja";
            this.ResumeLayout(false);
        }

        private void DodajIzbor(string Tekst, PredprijemrobeMode Mode)
        {
            Button dugme = new Button();
            dugme.Text = Tekst;
            dugme.Size = new Size(270, 30);
            dugme.TextAlign = ContentAlignment.MiddleLeft;
            dugme.BackColor = Color.DimGray;
            dugme.ForeColor = Color.WhiteSmoke;
            dugme.FlatStyle = FlatStyle.Flat;
            // The anonymous handler captures Mode for each call, so each button keeps the mode it
            // was created with.
            dugme.Click += delegate (object sender, EventArgs e)
            {
                izabrano = Mode;
                this.Close();
            };
            this.panIzbor.Controls.Add(dugme);
        }
    }
}
