using System;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Asks for the name of a filter preset, whether it is the default one and whether it is
    /// public; opened with a preset, it starts from that preset's values. OK leaves
    /// { name, default, public (1/0) } in RETURN_VALUE; closing any other way leaves null.
    /// </summary>
    public class EpH_UnosNazivaPostavkeFiltera : BaznaForma
    {
        /// <summary>
        /// Lexemes: "save preset" (the title), name, the public group, OK and exit.
        /// </summary>
        private const int LEKSEMA_NASLOV = 16618;
        private const int LEKSEMA_NAZIV = 26;
        private const int LEKSEMA_JAVNE = 20941;
        private const int LEKSEMA_OK = 9;
        private const int LEKSEMA_IZLAZ = 10;

        private EpH_Label labNaziv = new EpH_Label();
        private EpH_TextBoxGlobal tbNaziv = new EpH_TextBoxGlobal();
        private EpH_CheckBox chkDefault = new EpH_CheckBox();
        private EpH_CheckBox chkJavna = new EpH_CheckBox();
        private EpH_Button butOk = new EpH_Button();
        private EpH_Button butIzlaz = new EpH_Button();

        public EpH_UnosNazivaPostavkeFiltera()
        {
            RETURN_VALUE = null;
            Text = Class1.EpH_GetTekstLekseme(LEKSEMA_NASLOV);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);

            labNaziv.pIdLexeme = LEKSEMA_NAZIV;
            labNaziv.SetBounds(10, 12, 80, 20);
            tbNaziv.SetBounds(95, 10, 255, 20);
            tbNaziv.XEpDataType = EpDataTypes.Text;
            chkDefault.SetBounds(95, 38, 120, 20);
            chkJavna.EpLex = LEKSEMA_JAVNE;
            chkJavna.SetBounds(220, 38, 130, 20);

            butOk.pIdLexeme = LEKSEMA_OK;
            butOk.SetBounds(150, 80, 95, 28);
            butOk.Click += new EventHandler(butOk_Click);
            butIzlaz.pIdLexeme = LEKSEMA_IZLAZ;
            butIzlaz.SetBounds(255, 80, 95, 28);
            butIzlaz.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { labNaziv, tbNaziv, chkDefault, chkJavna, butOk, butIzlaz });
            AcceptButton = butOk;
            CancelButton = butIzlaz;
        }

        public EpH_UnosNazivaPostavkeFiltera(EpH_PostavkaFiltera postavka)
            : this()
        {
            tbNaziv.Text = postavka.Naziv_FilterPostavka;
            chkDefault.Checked = postavka.Default_FilterPostavka;
            chkJavna.Checked = postavka.IsPublic == 1;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            RETURN_VALUE = new object[] { tbNaziv.Text.Trim(), chkDefault.Checked, chkJavna.Checked ? 1 : 0 };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
