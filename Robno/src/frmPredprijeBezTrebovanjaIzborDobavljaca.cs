/*
 * Asks for an organisational unit and a supplier through two lookup controls, each prefilled from
 * the caller's id, code and name. Potvrdi requires both names, then fetches the unit's kind
 * through sp_VratiOrgJedPodaci and marks the form confirmed. Every public property reads the
 * controls only after that mark; otherwise the ids are 0 and the texts empty, which is what
 * Odustani or closing the window leaves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;
using RControls.UI.Controls.WConsult;

namespace Robno
{
    /// <summary>
    /// Choice of the receiving organisational unit and the supplier of a pre-receipt made without a
    /// requisition. The units the caller has chosen are offered first. After Potvrdi the choice is
    /// in the FK_/SIFRA_/NAZIV_ properties; when cancelled the keys are 0.
    /// </summary>
    public class frmPredprijeBezTrebovanjaIzborDobavljaca : BaznaForma
    {
        private WConsult konsOrgJed;
        private WConsult konsDobavljac;
        private FlowLayoutPanel panDugmad;
        private Button butPotvrdi;
        private Button butOdustani;
        /// <summary>
        /// Gate for all result properties; set only when Potvrdi passes both checks.
        /// </summary>
        private bool Potvrdjeno = false;
        /// <summary>
        /// Unit kind from column VrstaOJ of the first returned row; empty when that lookup fails.
        /// </summary>
        private string VrstaOrgJed = string.Empty;

        /// <summary>
        /// Returns the lookup's record id, not the visible code shown in wEditBox1.
        /// </summary>
        public int FK_ORGJEDINICA { get { return Potvrdjeno ? meConvert2Int32(konsOrgJed.pIdSloga) : 0; } }
        public int SIFRA_ORGJEDINICA { get { return Potvrdjeno ? meConvert2Int32(konsOrgJed.wEditBox1.Text) : 0; } }
        public string NAZIV_ORGJEDINICA { get { return Potvrdjeno ? konsOrgJed.wEditBox2.Text : string.Empty; } }
        public string FK_VRSTA_ORGJEDINICA { get { return Potvrdjeno ? VrstaOrgJed : string.Empty; } }
        public int FK_DOBAVLJAC { get { return Potvrdjeno ? meConvert2Int32(konsDobavljac.pIdSloga) : 0; } }
        public int SIFRA_PARTNER { get { return Potvrdjeno ? meConvert2Int32(konsDobavljac.wEditBox1.Text) : 0; } }
        public string NAZIV_PARTNER { get { return Potvrdjeno ? konsDobavljac.wEditBox2.Text : string.Empty; } }

        public frmPredprijeBezTrebovanjaIzborDobavljaca(string IdObjekat, string SifraObjekat, string NazivObjekat, string IdDobavljac, string SifraDobavljac, string NazivDobavljac)
        {
            InitializeComponent();
            // A prefill is used only when meConvert2Int32 turns the id into a value above 0;
            // otherwise the lookup starts blank.
            if (meConvert2Int32(IdObjekat) > 0)
            {
                konsOrgJed.pIdSloga = IdObjekat;
                konsOrgJed.wEditBox1.Text = SifraObjekat;
                konsOrgJed.wEditBox2.Text = NazivObjekat;
            }
            if (meConvert2Int32(IdDobavljac) > 0)
            {
                konsDobavljac.pIdSloga = IdDobavljac;
                konsDobavljac.wEditBox1.Text = SifraDobavljac;
                konsDobavljac.wEditBox2.Text = NazivDobavljac;
            }
        }

        private void InitializeComponent()
        {
            this.konsOrgJed = new WConsult();
            this.konsDobavljac = new WConsult();
            this.panDugmad = new FlowLayoutPanel();
            this.butPotvrdi = new Button();
            this.butOdustani = new Button();
            this.SuspendLayout();
            this.konsOrgJed.Location = new Point(10, 10);
            this.konsOrgJed.Size = new Size(480, 27);
            this.konsOrgJed.Table = "m_orgjedinica";
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.GroupID = "0";
            this.konsOrgJed.TextID = "142";
            this.konsOrgJed.SirinaPoljaSifre = 60;
            this.konsDobavljac.Location = new Point(10, 45);
            this.konsDobavljac.Size = new Size(480, 27);
            this.konsDobavljac.Table = "m_partner";
            this.konsDobavljac.SPGetData = "sp_VratiNaziv";
            this.konsDobavljac.BwsForm = "BwsPartner";
            this.konsDobavljac.ParameterID = "4";
            this.konsDobavljac.GroupID = "653";
            this.konsDobavljac.TextID = "624";
            this.konsDobavljac.SirinaPoljaSifre = 60;
            this.konsOrgJed.wCheckBox1.Checked = this.konsDobavljac.wCheckBox1.Checked = false;
            this.konsOrgJed.wCheckBox1.Visible = this.konsDobavljac.wCheckBox1.Visible = false;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butPotvrdi);
            this.panDugmad.Controls.Add(this.butOdustani);
            this.butPotvrdi.AutoSize = true;
            this.butOdustani.AutoSize = true;
            this.butPotvrdi.Text = BazneFunkcije.bfMojCaption("22");
            this.butOdustani.Text = BazneFunkcije.bfMojCaption("21");
            this.butPotvrdi.Click += new EventHandler(this.butPotvrdi_Click);
            this.butOdustani.Click += new EventHandler(this.butOdustani_Click);
            this.Controls.Add(this.konsOrgJed);
            this.Controls.Add(this.konsDobavljac);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(500, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Unos zaglavlja - izbor dobavljača";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void butPotvrdi_Click(object sender, EventArgs e)
        {
            // A lookup counts as chosen only when its name box is not blank; the message appends
            // the lookup's label so the user sees which field is missing.
            if (konsOrgJed.wEditBox2.Text.Trim().Length == 0)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsOrgJed.wLabel1.Text);
                return;
            }
            if (konsDobavljac.wEditBox2.Text.Trim().Length == 0)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsDobavljac.wLabel1.Text);
                return;
            }
            // A failing lookup of the unit kind does not block confirmation; it only leaves
            // VrstaOrgJed empty.
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiOrgJedPodaci", new object[,]
                    {
                        { "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@Jezik_Id", Europos.Init.AktivanJezik.ID },
                        { "@Kor_Id", Europos.Init.AktivanKorisnik.ID },
                        { "@Fk_OrgJed", meConvert2Int32(konsOrgJed.pIdSloga) }
                    });
                // Throws into the catch when the reply has no table or no row.
                VrstaOrgJed = ds.Tables[0].Rows[0]["VrstaOJ"].ToString();
            }
            catch
            {
                VrstaOrgJed = string.Empty;
            }
            Potvrdjeno = true;
            this.Close();
        }

        private void butOdustani_Click(object sender, EventArgs e)
        {
            Potvrdjeno = false;
            this.Close();
        }
    }
}
