/*
 * Collects a date and a set of ticked document kinds for planned inventories and hands them back
 * through read-only properties. The load handler fills the checked list from a stored procedure.
 * The confirm button requires at least one tick before it closes the form, and the cancel button
 * closes with daLiOdustao set. The caller reads the properties after the dialog closes.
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
    /// Entry of new planned inventories: their date and the document kinds (VSL) to plan. The
    /// date comes back as text (dd.MM.yyyy), the kinds' keys joined by "~^", and whether the user
    /// gave up.
    /// </summary>
    public class FrmOrgJedinicaPlanPopisaInsert : BaznaForma
    {
        /// <summary>
        /// Starts true, so closing the window any way other than the confirm button reports that
        /// the user gave up.
        /// </summary>
        private bool daLiOdustao = true;
        private Label labDatum;
        private DateTimePicker dtDatum;
        private CheckedListBox clbVSL;
        private FlowLayoutPanel panDugmad;
        private Button butPotvrdi;
        private Button butOdustani;

        /// <summary>
        /// Returns the picked date whether or not the user gave up.
        /// </summary>
        public string VRATI_DATUM_PLANIRANI_POPIS { get { return dtDatum.Value.ToString("dd.MM.yyyy"); } }
        public string VRATI_VSLS
        {
            // Items are DataRowView rows, so each tick yields its fk_id; for example, ticks on
            // kinds with fk_id 3 and 7 give "3~^7".
            get { return string.Join("~^", clbVSL.CheckedItems.Cast<DataRowView>().Select(r => r["fk_id"].ToString())); }
        }
        public bool VRATI_DA_LI_ODUSTAO { get { return daLiOdustao; } }

        public FrmOrgJedinicaPlanPopisaInsert()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labDatum = new Label();
            this.dtDatum = new DateTimePicker();
            this.clbVSL = new CheckedListBox();
            this.panDugmad = new FlowLayoutPanel();
            this.butPotvrdi = new Button();
            this.butOdustani = new Button();
            this.SuspendLayout();
            this.labDatum.Location = new Point(10, 14);
            this.labDatum.AutoSize = true;
            this.labDatum.Text = GetTextLekseme(194);
            this.dtDatum.Location = new Point(120, 10);
            this.dtDatum.Format = DateTimePickerFormat.Custom;
            this.dtDatum.CustomFormat = "dd.MM.yyyy";
            this.dtDatum.Width = 130;
            this.clbVSL.Location = new Point(10, 40);
            this.clbVSL.Size = new Size(380, 240);
            this.clbVSL.CheckOnClick = true;
            this.clbVSL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.Controls.Add(this.labDatum);
            this.Controls.Add(this.dtDatum);
            this.Controls.Add(this.clbVSL);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(400, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Planirani popisi";
            this.Load += new EventHandler(this.FrmOrgJedinicaPlanPopisaInsert_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Offers the document kinds of planned inventories.
        /// </summary>
        private void FrmOrgJedinicaPlanPopisaInsert_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = epDataObjects.KreirajDatasetPodaci("sp_VratiIncrementTextBasic", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@NazivTabele", "s_VrstaDokumentaPlanPopisa" },
                        { "@SifraSearch", "Sifra_Alfa" },
                        { "@NazivSearch", "Naziv_Dokumenta" },
                        { "@Uslov", string.Empty },
                        { "@Fk_St", 0 },
                        { "@JParamInt", 0 }
                    }).Tables[0];
                // The list shows each row's Podatak column while keeping the whole row as the
                // item.
                clbVSL.DisplayMember = "Podatak";
                foreach (DataRowView r in dt.DefaultView) clbVSL.Items.Add(r);
            }
            catch (Exception ex)
            {
                // A failed load leaves the list empty, so confirming is then refused.
                PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        private void butPotvrdi_Click(object sender, EventArgs e)
        {
            // At least one kind must be ticked; the date picker always holds a value.
            if (clbVSL.CheckedItems.Count == 0)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + "\n" + "VSL");
                return;
            }
            daLiOdustao = false;
            this.Close();
        }

        private void butOdustani_Click(object sender, EventArgs e)
        {
            daLiOdustao = true;
            this.Close();
        }
    }
}
