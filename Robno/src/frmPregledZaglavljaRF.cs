/*
 * Shows the RF terminal headers and the articles of the chosen header, and hands the choice back
 * to the caller through three read-only properties. The headers are read once, when the form
 * loads. Each change of the header selection reads that header's articles again and adds a ticked
 * Oznaci column to them. Both the article reading and Potvrdi take the header from
 * CurrIdZaglavlja, which is the grid's current row. Potvrdi is the only path that fills the
 * results and clears daLiIzlaz.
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
    /// The headers read from the RF terminal for an organisational unit (of the terminal document
    /// kind Fk_St, and of the supplier when DaliFilterPartner), with the articles of the chosen
    /// header. With DaliIzborArtikala the user ticks the articles to take over. After Potvrdi the
    /// header is in ID_ZAGLAVLJA and the articles in TABELA_IZABRANIH_ARTIKALA (Ean, fk_Artikal,
    /// Kolicina); DA_LI_IZLAZ tells that the user left without a choice.
    /// </summary>
    public class frmPregledZaglavljaRF : BaznaForma
    {
        private int Fk_OrgJed;
        private int Fk_St;
        private bool DaliIzborArtikala;
        private int Fk_Partner;
        private bool DaliFilterPartner;

        /// <summary>
        /// Starts true, so any close other than Potvrdi, the window's close box included, reports
        /// leaving without a choice.
        /// </summary>
        private bool daLiIzlaz = true;
        /// <summary>
        /// A boxed long 0 until Potvrdi stores the chosen header's Pk_Id.
        /// </summary>
        private object idZaglavlja = 0L;
        /// <summary>
        /// Stays null until Potvrdi. It has the article table's columns, Oznaci included, and holds
        /// only the ticked rows.
        /// </summary>
        private DataTable tabelaIzabranihArtikala = null;

        private Label labNaslov;
        private SplitContainer splitPodaci;
        private DataGridView gridZaglavlja;
        private DataGridView gridArtikli;
        private FlowLayoutPanel panDugmad;
        private Button butPotvrdi;
        private Button butIzlaz;

        public bool DA_LI_IZLAZ { get { return daLiIzlaz; } }
        public DataTable TABELA_IZABRANIH_ARTIKALA { get { return tabelaIzabranihArtikala; } }
        public object ID_ZAGLAVLJA { get { return idZaglavlja; } }

        /// <summary>
        /// The filters are only stored here; the headers are read at Load, after construction.
        /// </summary>
        public frmPregledZaglavljaRF(int xFk_OrgJed, string xNazivOrgJed, int xFk_St, bool xDaliIzborArtikala, int xFk_Partner, bool xDaliFilterPartner)
        {
            Fk_OrgJed = xFk_OrgJed;
            Fk_St = xFk_St;
            DaliIzborArtikala = xDaliIzborArtikala;
            Fk_Partner = xFk_Partner;
            DaliFilterPartner = xDaliFilterPartner;
            InitializeComponent();
            // labNaslov exists only once InitializeComponent has run, so the title is set after
            // it.
            labNaslov.Text = xNazivOrgJed;
        }

        /// <summary>
        /// splitPodaci is added before the top label and the bottom panel, so it docks last and
        /// fills the space those two leave. gridArtikli is not read-only as a whole, so that the
        /// Oznaci column can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.labNaslov = new Label();
            this.splitPodaci = new SplitContainer();
            this.gridZaglavlja = NoviGrid();
            this.gridArtikli = NoviGrid();
            this.panDugmad = new FlowLayoutPanel();
            this.butPotvrdi = new Button();
            this.butIzlaz = new Button();
            this.splitPodaci.Panel1.SuspendLayout();
            this.splitPodaci.Panel2.SuspendLayout();
            this.splitPodaci.SuspendLayout();
            this.SuspendLayout();
            this.labNaslov.Dock = DockStyle.Top;
            this.labNaslov.Height = 28;
            this.labNaslov.TextAlign = ContentAlignment.MiddleLeft;
            this.labNaslov.BackColor = Color.FromArgb(65, 65, 65);
            this.labNaslov.ForeColor = Color.FromArgb(255, 255, 100);
            this.splitPodaci.Dock = DockStyle.Fill;
            this.splitPodaci.Orientation = Orientation.Horizontal;
            this.splitPodaci.Panel1.Controls.Add(this.gridZaglavlja);
            this.splitPodaci.Panel2.Controls.Add(this.gridArtikli);
            this.gridZaglavlja.ReadOnly = true;
            this.gridZaglavlja.SelectionChanged += new EventHandler(this.gridZaglavlja_SelectionChanged);
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butPotvrdi);
            this.panDugmad.Controls.Add(this.butIzlaz);
            this.butPotvrdi.AutoSize = true;
            this.butIzlaz.AutoSize = true;
            this.butPotvrdi.Text = BazneFunkcije.bfMojCaption("22");
            this.butIzlaz.Text = GetTextLekseme(10); //Izlaz
            this.butPotvrdi.Click += new EventHandler(this.butPotvrdi_Click);
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            this.Controls.Add(this.splitPodaci);
            this.Controls.Add(this.labNaslov);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(900, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pregled zaglavlja RF terminala";
            this.Load += new EventHandler(this.frmPregledZaglavljaRF_Load);
            this.splitPodaci.Panel1.ResumeLayout(false);
            this.splitPodaci.Panel2.ResumeLayout(false);
            this.splitPodaci.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Both grids use single, full-row selection without a new-row placeholder, so CurrentRow
        /// is always a real data row.
        /// </summary>
        private static DataGridView NoviGrid()
        {
            return new DataGridView()
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
        }

        /// <summary>
        /// Any failure (no current row, an unbound row, no Pk_Id column) gives 0, and callers read
        /// 0 as "no header". For example, a current row with Pk_Id 17 gives 17, and an empty grid
        /// gives 0.
        /// </summary>
        private long CurrIdZaglavlja
        {
            get
            {
                try
                {
                    return meConvert2Int64((gridZaglavlja.CurrentRow.DataBoundItem as DataRowView).Row["Pk_Id"]);
                }
                catch
                {
                    return 0L;
                }
            }
        }

        private void frmPregledZaglavljaRF_Load(object sender, EventArgs e)
        {
            DataTable dt = null;
            // If the read fails, the error is shown, dt stays null and the header grid is left
            // empty; the form stays open.
            try
            {
                dt = epDataObjects.KreirajDatasetPodaci("sp_VratiZaglavljaRFTerminal", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@fk_OrgJed", Fk_OrgJed },
                        { "@fk_st", Fk_St },
                        { "@fk_Partner", DaliFilterPartner ? Fk_Partner : 0 }
                    }).Tables[0];
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            gridZaglavlja.DataSource = dt;
        }

        private void gridZaglavlja_SelectionChanged(object sender, EventArgs e)
        {
            DataTable dt = null;
            long id = CurrIdZaglavlja;
            if (id > 0)
            {
                try
                {
                    // Copy gives a table apart from the returned data set, and the Oznaci column
                    // is added to that copy.
                    dt = epDataObjects.KreirajDatasetPodaci("sp_VratiStavkeZaglavljaRFTerminal", new object[,]
                        {
                            { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                            { "@jezik_id", Europos.Init.AktivanJezik.ID },
                            { "@fk_Zaglavlje", id }
                        }).Tables[0].Copy();
                    // Every article is taken over unless the user unticks it.
                    dt.Columns.Add("Oznaci", typeof(bool)).SetOrdinal(0);
                    foreach (DataRow r in dt.Rows) r["Oznaci"] = true;
                }
                catch
                {
                    // Unlike the header read, a failed article read is not reported; the article
                    // grid just shows nothing.
                    dt = null;
                }
            }
            gridArtikli.DataSource = dt;
            if (dt != null)
            {
                // Only Oznaci is editable, and only with DaliIzborArtikala. Without it the column
                // is hidden and read-only, so every row stays ticked and Potvrdi takes all the
                // articles.
                foreach (DataGridViewColumn kolona in gridArtikli.Columns)
                {
                    kolona.ReadOnly = kolona.Name != "Oznaci" || !DaliIzborArtikala;
                }
                gridArtikli.Columns["Oznaci"].Visible = DaliIzborArtikala;
            }
        }

        private void butPotvrdi_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last tick the user clicked is seen by
            // the filter below.
            gridArtikli.EndEdit();
            // With no header chosen, the results stay untouched and the form stays open.
            if (CurrIdZaglavlja <= 0)
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(5522)); //"Nema podataka."
                return;
            }
            idZaglavlja = CurrIdZaglavlja;
            DataTable artikli = gridArtikli.DataSource as DataTable;
            // Clone copies only the columns; the ticked rows are imported below. With 5 articles
            // and 2 unticked, the result has 3 rows. With all unticked, it is an empty table and
            // not null.
            tabelaIzabranihArtikala = artikli == null ? null : artikli.Clone();
            if (artikli != null)
            {
                foreach (DataRow r in artikli.Rows.Cast<DataRow>().Where(r => meConvert2Bool(r["Oznaci"])))
                {
                    tabelaIzabranihArtikala.ImportRow(r);
                }
            }
            // Cleared only after both results are filled.
            daLiIzlaz = false;
            this.Close();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            // ID_ZAGLAVLJA and the article table keep whatever values they already held.
            daLiIzlaz = true;
            this.Close();
        }
    }
}
