/*
 * Shows a modal three-button question. Each button closes the form with its own DialogResult, so
 * the caller learns the answer from ShowDialog's return value; Escape works like the cancel button
 * and therefore also returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// A question with three answers: the first choice closes with Yes, the second with No, and
    /// the cancel button with OK. With DaliPitanje a question mark stands beside the text.
    /// </summary>
    public class frmDialogFormInfoTreeState : Form
    {
        private PictureBox picIkona;
        private Label labPoruka;
        private FlowLayoutPanel panDugmad;
        private Button butDa;
        private Button butNe;
        private Button butOdustani;

        public frmDialogFormInfoTreeState(string Poruka, string Naslov, string TekstOdustani, bool DaliPitanje, string TekstDa, string TekstNe)
        {
            InitializeComponent();
            this.Text = Naslov;
            labPoruka.Text = Poruka;
            butDa.Text = TekstDa;
            butNe.Text = TekstNe;
            butOdustani.Text = TekstOdustani;
            picIkona.Visible = DaliPitanje;
            // The image is assigned even when the box is hidden, so Visible alone decides whether
            // the icon shows.
            picIkona.Image = SystemIcons.Question.ToBitmap();
        }

        private void InitializeComponent()
        {
            this.picIkona = new PictureBox();
            this.labPoruka = new Label();
            this.panDugmad = new FlowLayoutPanel();
            this.butDa = new Button();
            this.butNe = new Button();
            this.butOdustani = new Button();
            this.SuspendLayout();
            this.picIkona.Dock = DockStyle.Left;
            this.picIkona.Width = 48;
            this.picIkona.SizeMode = PictureBoxSizeMode.CenterImage;
            this.labPoruka.Dock = DockStyle.Fill;
            this.labPoruka.Padding = new Padding(8);
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.FlowDirection = FlowDirection.RightToLeft;
            this.panDugmad.Controls.Add(this.butOdustani);
            this.panDugmad.Controls.Add(this.butNe);
            this.panDugmad.Controls.Add(this.butDa);
            this.butDa.AutoSize = true;
            this.butNe.AutoSize = true;
            this.butOdustani.AutoSize = true;
            this.butDa.DialogResult = DialogResult.Yes;
            this.butNe.DialogResult = DialogResult.No;
            this.butOdustani.DialogResult = DialogResult.OK;
            this.Controls.Add(this.labPoruka);
            this.Controls.Add(this.picIkona);
            this.Controls.Add(this.panDugmad);
            this.CancelButton = this.butOdustani;
            this.ClientSize = new Size(420, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
