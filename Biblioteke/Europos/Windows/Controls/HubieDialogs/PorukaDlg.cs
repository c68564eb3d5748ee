using System.Drawing;
using System.Windows.Forms;

namespace Europos.Windows.Controls.HubieDialogs
{
    /// <summary>
    /// The program's message dialogs: errors, information and yes/no questions, shown modally
    /// over the active form with the program's name as title.
    /// </summary>
    public static class PorukaDlg
    {
        /// <summary>
        /// Shows an error message.
        /// </summary>
        public static void PrikaziGresku(string poruka)
        {
            MessageBox.Show(Form.ActiveForm, poruka, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows an information message.
        /// </summary>
        public static void PrikaziInfoPoruku(string poruka)
        {
            MessageBox.Show(Form.ActiveForm, poruka, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows a plain message with an OK button.
        /// </summary>
        public static void PrikaziPorukuOK(string poruka)
        {
            MessageBox.Show(Form.ActiveForm, poruka, Application.ProductName, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Asks a yes/no question; Yes is the default button.
        /// </summary>
        public static DialogResult PrikaziDialogPitanjeDaNe(string pitanje)
        {
            return PrikaziDialogPitanjeDaNe(pitanje, false);
        }

        /// <summary>
        /// Asks a yes/no question; with podrazumevanoNe the default button is No, so that Enter
        /// does not confirm.
        /// </summary>
        public static DialogResult PrikaziDialogPitanjeDaNe(string pitanje, bool podrazumevanoNe)
        {
            return MessageBox.Show(Form.ActiveForm, pitanje, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                podrazumevanoNe ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Asks a yes/no question with the given captions on the two buttons.
        /// </summary>
        public static DialogResult PrikaziDialogPitanjeDaNe(string pitanje, string tekstDa, string tekstNe)
        {
            using (PitanjeForma f = new PitanjeForma(pitanje,
                new[] { tekstDa, tekstNe }, new[] { DialogResult.Yes, DialogResult.No }))
            {
                return f.ShowDialog(Form.ActiveForm);
            }
        }

        /// <summary>
        /// Asks a yes/no/cancel question with the given captions on the three buttons.
        /// </summary>
        public static DialogResult PrikaziPitanjeDaNeOdustani(string pitanje, string tekstDa, string tekstNe, string tekstOdustani)
        {
            using (PitanjeForma f = new PitanjeForma(pitanje,
                new[] { tekstDa, tekstNe, tekstOdustani }, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }))
            {
                return f.ShowDialog(Form.ActiveForm);
            }
        }

        /// <summary>
        /// A question dialog whose buttons carry the captions it is given.
        /// </summary>
        private class PitanjeForma : Form
        {
            public PitanjeForma(string pitanje, string[] tekstovi, DialogResult[] odgovori)
            {
                Text = Application.ProductName;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
                Padding = new Padding(12);

                TableLayoutPanel tlp = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
                PictureBox ikona = new PictureBox { Image = SystemIcons.Question.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 12) };
                Label lab = new Label { Text = pitanje, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 0, 0, 12) };
                FlowLayoutPanel dugmad = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                for (int i = tekstovi.Length - 1; i >= 0; i--)
                {
                    Button b = new Button { Text = tekstovi[i], DialogResult = odgovori[i], AutoSize = true, MinimumSize = new Size(80, 26) };
                    dugmad.Controls.Add(b);
                    if (i == 0)
                    {
                        AcceptButton = b;
                    }
                    if (odgovori[i] == DialogResult.Cancel || (i == tekstovi.Length - 1 && CancelButton == null))
                    {
                        CancelButton = b;
                    }
                }
                tlp.Controls.Add(ikona, 0, 0);
                tlp.Controls.Add(lab, 1, 0);
                tlp.Controls.Add(dugmad, 0, 1);
                tlp.SetColumnSpan(dugmad, 2);
                Controls.Add(tlp);
            }
        }
    }
}
