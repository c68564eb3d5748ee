/*
 * Lets the user tick organisational units in a checked list filled on Load from
 * sp_VratiIncrementTextBasic for table m_OrgJedinicaPlanPopisa. The Sve check box ticks or clears
 * all items at once. Confirming stores the fk_id values of the ticked rows, joined by "~^", in
 * VRATI_PARAMS; cancelling, or closing the window without confirming, leaves it empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Choice of the organisational units a change is made for (the caption's end names the
    /// change). The chosen units' keys come back joined by "~^"; empty when none was chosen or the
    /// user gave up.
    /// </summary>
    public class frmOrgJedinicaAutomatskiUpdateKaseKonfiguracijaPriprema : BaznaForma
    {
        private string vratiParams = string.Empty;
        private CheckBox chkSve;
        private CheckedListBox clbOJ;
        private FlowLayoutPanel panDugmad;
        private Button butPotvrdi;
        private Button butOdustani;

        public string VRATI_PARAMS { get { return vratiParams; } }

        public frmOrgJedinicaAutomatskiUpdateKaseKonfiguracijaPriprema(string NaslovDodatak)
        {
            InitializeComponent();
            // The caption is the text GetTextLekseme returns for 142 followed by the caller's
            // suffix.
            this.Text = GetTextLekseme(142) + NaslovDodatak;
        }

        private void InitializeComponent()
        {
            this.chkSve = new CheckBox();
            this.clbOJ = new CheckedListBox();
            this.panDugmad = new FlowLayoutPanel();
            this.butPotvrdi = new Button();
            this.butOdustani = new Button();
            this.SuspendLayout();
            this.chkSve.Dock = DockStyle.Top;
            this.chkSve.Text = "Sve";
            this.chkSve.CheckedChanged += new EventHandler(this.chkSve_CheckedChanged);
            this.clbOJ.Dock = DockStyle.Fill;
            this.clbOJ.CheckOnClick = true;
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
            this.Controls.Add(this.clbOJ);
            this.Controls.Add(this.chkSve);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(400, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.Forma_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Offers the organisational units of planned inventories.
        /// </summary>
        private void Forma_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this block, including a reply without a first table, is shown
                // as an error and the list stays unfilled.
                DataTable dt = epDataObjects.KreirajDatasetPodaci("sp_VratiIncrementTextBasic", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@NazivTabele", "m_OrgJedinicaPlanPopisa" },
                        { "@SifraSearch", "sifra" },
                        { "@NazivSearch", string.Empty },
                        { "@Uslov", string.Empty },
                        { "@Fk_St", 0 },
                        { "@JParamInt", 0 }
                    }).Tables[0];
                clbOJ.DisplayMember = "Podatak";
                // Items are the DataRowView objects themselves, displayed through column Podatak;
                // the confirm handler reads fk_id back from them.
                foreach (DataRowView r in dt.DefaultView) clbOJ.Items.Add(r);
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        private void chkSve_CheckedChanged(object sender, EventArgs e)
        {
            // Every item takes the box's state, so clearing Sve also clears ticks set one by one.
            for (int i = 0; i < clbOJ.Items.Count; i++) clbOJ.SetItemChecked(i, chkSve.Checked);
        }

        private void butPotvrdi_Click(object sender, EventArgs e)
        {
            // Example: ticked rows with fk_id 3 and 17 give "3~^17"; with nothing ticked the
            // result is an empty string.
            vratiParams = string.Join("~^", clbOJ.CheckedItems.Cast<DataRowView>().Select(r => r["fk_id"].ToString()));
            this.Close();
        }

        private void butOdustani_Click(object sender, EventArgs e)
        {
            vratiParams = string.Empty;
            this.Close();
        }
    }
}
