/*
 * Builds a fixed-size modal dialog with a message label filling the top and a bottom row of three
 * buttons, each of which closes the form with its own DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Question with three answers: the message above, and Yes, No and Cancel buttons whose
    /// captions are the lexemes given. ShowDialog returns the answer; Escape is Cancel.
    /// </summary>
    public class EpH_MessageBoxYesNoCancel : Form
    {
        private EpH_Label labPoruka = new EpH_Label();
        private FlowLayoutPanel panDugmad = new FlowLayoutPanel();

        public EpH_MessageBoxYesNoCancel(string poruka, int idLexemeDa, int idLexemeNe, int idLexemeOdustani)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 150);

            labPoruka.AutoSize = false;
            labPoruka.Dock = DockStyle.Fill;
            labPoruka.Padding = new Padding(10);
            labPoruka.TextAlign = ContentAlignment.MiddleLeft;
            labPoruka.Text = poruka;

            panDugmad.Dock = DockStyle.Bottom;
            panDugmad.FlowDirection = FlowDirection.RightToLeft;
            panDugmad.Height = 40;
            panDugmad.Padding = new Padding(5);

            // Added as Cancel, No, Yes into a right-to-left flow, so they read Yes, No, Cancel
            // from left to right, with Cancel at the right edge.
            EpH_Button butOdustani = NovoDugme(idLexemeOdustani, DialogResult.Cancel);
            panDugmad.Controls.Add(butOdustani);
            panDugmad.Controls.Add(NovoDugme(idLexemeNe, DialogResult.No));
            panDugmad.Controls.Add(NovoDugme(idLexemeDa, DialogResult.Yes));
            // Escape clicks this button, giving DialogResult.Cancel.
            CancelButton = butOdustani;

            // The bottom panel is added last, so it is docked first and the Fill label takes only
            // the space left above it.
            Controls.Add(labPoruka);
            Controls.Add(panDugmad);
        }

        private EpH_Button NovoDugme(int idLexeme, DialogResult rezultat)
        {
            EpH_Button dugme = new EpH_Button();
            dugme.pIdLexeme = idLexeme;
            dugme.DialogResult = rezultat;
            dugme.Size = new Size(120, 28);
            return dugme;
        }
    }
}
