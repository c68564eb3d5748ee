/*
 * Shows a proposed receipt for the user to confirm, with the order its items are written in. The
 * constructor numbers the items 1, 2, ... and binds them to a grid where only that order column
 * can be edited. Continue commits the edit and sets Nastaviti; Cancel or closing the window leaves
 * it false. The caller then reads VRATI_TABELU to get the items sorted by the chosen order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace Robno.Poslovne_klase.RFT
{
    /// <summary>
    /// Proposal of the receipt formed from a pre-receipt: the document's header and its items,
    /// each with the order it is written in (RedniBrojUnosaStavki, 1, 2, ... as proposed; the
    /// user may change it). Nastaviti tells that the user confirmed; VRATI_TABELU then holds the
    /// items in the chosen order.
    /// </summary>
    public class PredlogPrijemaRedniBrojUpisa : BaznaForma
    {
        private DataTable Stavke;
        private bool nastaviti = false;

        private Label labDokument;
        private DataGridView gridStavke;
        private FlowLayoutPanel panDugmad;
        private Button butNastavi;
        private Button butOdustani;

        public bool Nastaviti { get { return nastaviti; } }
        public DataTable VRATI_TABELU
        {
            get
            {
                // The sort is done on a view and copied out, so the caller gets a new table in the
                // user's order, e.g. numbers 3,1,2 give rows ordered 1,2,3.
                DataView dv = new DataView(Stavke);
                dv.Sort = "RedniBrojUnosaStavki";
                return dv.ToTable();
            }
        }

        public PredlogPrijemaRedniBrojUpisa(DataTable xStavke, string xNaslovSifra, DataTable xDokument, string xOrgJed, int xFk_OrgJed, int xFk_St_42, int xFk_VrstaDokumenta)
        {
            InitializeComponent();
            // The caller's own table is kept, so the added column and every edit are made in it
            // directly.
            Stavke = xStavke;
            if (!Stavke.Columns.Contains("RedniBrojUnosaStavki"))
                Stavke.Columns.Add("RedniBrojUnosaStavki", typeof(int));
            int rb = 1;
            // Any numbers already in the column are overwritten by the row position.
            foreach (DataRow r in Stavke.Rows) r["RedniBrojUnosaStavki"] = rb++;
            string dokument = string.Empty;
            try
            {
                // The formed document: kind (4), number (1) and supplier (5, 6).
                DataRow d = xDokument.Rows[0];
                dokument = "[" + d[4].ToString() + "]  " + d[1].ToString() + "   [" + d[5].ToString() + "]  " + d[6].ToString();
            }
            catch { }
            labDokument.Text = xOrgJed + "   " + dokument;
            gridStavke.DataSource = Stavke;
            foreach (DataGridViewColumn kolona in gridStavke.Columns)
            {
                kolona.ReadOnly = kolona.Name != "RedniBrojUnosaStavki";
            }
            if (gridStavke.Columns.Contains("Sifra")) gridStavke.Columns["Sifra"].HeaderText = xNaslovSifra;
            gridStavke.Columns["RedniBrojUnosaStavki"].DisplayIndex = 0;
        }

        private void InitializeComponent()
        {
            this.labDokument = new Label();
            this.gridStavke = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butNastavi = new Button();
            this.butOdustani = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            this.SuspendLayout();
            this.labDokument.Dock = DockStyle.Top;
            this.labDokument.Height = 28;
            this.labDokument.TextAlign = ContentAlignment.MiddleLeft;
            this.labDokument.BackColor = Color.FromArgb(65, 65, 65);
            this.labDokument.ForeColor = Color.FromArgb(255, 255, 100);
            this.gridStavke.Dock = DockStyle.Fill;
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.RowHeadersVisible = false;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butNastavi);
            this.panDugmad.Controls.Add(this.butOdustani);
            this.butNastavi.AutoSize = true;
            this.butOdustani.AutoSize = true;
            this.butNastavi.Text = BazneFunkcije.bfMojCaption("22");
            this.butOdustani.Text = BazneFunkcije.bfMojCaption("21");
            this.butNastavi.Click += new EventHandler(this.butNastavi_Click);
            this.butOdustani.Click += new EventHandler(this.butOdustani_Click);
            this.Controls.Add(this.gridStavke);
            this.Controls.Add(this.labDokument);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(900, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Predlog prijema";
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void butNastavi_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the last typed number is part of the result.
            gridStavke.EndEdit();
            nastaviti = true;
            this.Close();
        }

        private void butOdustani_Click(object sender, EventArgs e)
        {
            nastaviti = false;
            this.Close();
        }
    }
}
