/*
 * Shows a titled, read-only, scrollable text in a fixed-width font, closed by an OK button that
 * Enter also presses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Shows a long message (a list of rejected items, errors of an import) under a title, in a
    /// read-only text the user can scroll and copy.
    /// </summary>
    public class frmMessageFormInfo : Form
    {
        private Label labNaslov;
        private TextBox tbPoruka;
        private Button butOk;

        public frmMessageFormInfo(string Poruka, string Naslov)
        {
            InitializeComponent();
            labNaslov.Text = Naslov;
            this.Text = Naslov;
            // Null becomes empty, and both lone newlines and CR LF pairs end up as the platform
            // newline, since a multiline TextBox breaks lines on CR LF.
            tbPoruka.Text = (Poruka ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            tbPoruka.Select(0, 0);
        }

        private void InitializeComponent()
        {
            this.labNaslov = new Label();
            this.tbPoruka = new TextBox();
            this.butOk = new Button();
            this.SuspendLayout();
            this.labNaslov.Dock = DockStyle.Top;
            this.labNaslov.Height = 30;
            this.labNaslov.TextAlign = ContentAlignment.MiddleLeft;
            this.labNaslov.BackColor = Color.FromArgb(65, 65, 65);
            this.labNaslov.ForeColor = Color.FromArgb(255, 255, 100);
            this.labNaslov.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.tbPoruka.Dock = DockStyle.Fill;
            this.tbPoruka.Multiline = true;
            this.tbPoruka.ReadOnly = true;
            this.tbPoruka.ScrollBars = ScrollBars.Both;
            this.tbPoruka.WordWrap = false;
            this.tbPoruka.Font = new Font("Consolas", 9.75F);
            this.butOk.Dock = DockStyle.Bottom;
            this.butOk.Height = 30;
            this.butOk.Text = "OK";
            this.butOk.DialogResult = DialogResult.OK;
            this.Controls.Add(this.tbPoruka);
            this.Controls.Add(this.labNaslov);
            this.Controls.Add(this.butOk);
            this.AcceptButton = this.butOk;
            this.ClientSize = new Size(640, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
