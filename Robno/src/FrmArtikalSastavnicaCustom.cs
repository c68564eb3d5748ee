/*
 * Two article pickers share one setup: the upper picks the article whose composition is edited,
 * the lower picks the component to add. dtSastavnica holds the composition being edited. It is
 * replaced each time the upper picker is filled, so unsaved edits are dropped on a new pick. Every
 * stored procedure call is built by NovaKomanda, which reads the article key from the upper picker
 * at the moment of the call. The save runs the delete and then the inserts inside one transaction,
 * so either all of it is written or none.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;
using RControls.UI.Controls.WConsult;

namespace Robno
{
    /// <summary>
    /// The custom composition of an article of the kind Fk_St_637 (5487 from its launcher,
    /// FrmArtikalSastavnicaCustom_5487): its component articles and their quantities. Picking the
    /// article reads its composition (sp_ArtikalSastavnicaCustom); a component is added by its code
    /// and quantity, quantities are changed and rows removed in the grid, and the save writes the
    /// whole composition again in one transaction (sp_ArtikalSastavnicaCustom_Brisi, then
    /// sp_ArtikalSastavnicaCustom_Insert for each row).
    /// </summary>
    public class FrmArtikalSastavnicaCustom : BaznaForma
    {
        private int Fk_St_637;
        private DataTable dtSastavnica;

        private WConsult konsArtikal;
        private WConsult konsSastavni;
        private Label labKolicina;
        private TextBox tbKolicina;
        private Button butDodaj;
        private DataGridView gridSastavnica;
        private FlowLayoutPanel panDugmad;
        private Button butSacuvaj;
        private Button butIzlaz;

        public FrmArtikalSastavnicaCustom(int xFk_St_637)
        {
            Fk_St_637 = xFk_St_637;
            InitializeComponent();
            // Binds the grid at once, so dtSastavnica is set with its four columns before butDodaj
            // can be clicked.
            PrikaziSastavnicu();
        }

        private void InitializeComponent()
        {
            this.konsArtikal = new WConsult();
            this.konsSastavni = new WConsult();
            this.labKolicina = new Label();
            this.tbKolicina = new TextBox();
            this.butDodaj = new Button();
            this.gridSastavnica = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butSacuvaj = new Button();
            this.butIzlaz = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridSastavnica)).BeginInit();
            this.SuspendLayout();
            NamestiArtikal(this.konsArtikal, "konsArtikal", new Point(10, 10));
            this.konsArtikal.PoslePopunjavanjaPodataka += new WConsult.PoslePopunjavanjaPodatakaDelegat(this.konsArtikal_PoslePopunjavanjaPodataka);
            NamestiArtikal(this.konsSastavni, "konsSastavni", new Point(10, 45));
            this.labKolicina.Location = new Point(400, 50);
            this.labKolicina.AutoSize = true;
            this.labKolicina.Text = GetTextLekseme(183);
            this.tbKolicina.Name = "tbKolicina";
            this.tbKolicina.Location = new Point(480, 47);
            this.tbKolicina.Width = 90;
            this.tbKolicina.TextAlign = HorizontalAlignment.Right;
            this.butDodaj.Name = "butDodaj";
            this.butDodaj.Location = new Point(580, 45);
            this.butDodaj.AutoSize = true;
            this.butDodaj.Text = GetTextLekseme(3244);
            this.butDodaj.Click += new EventHandler(this.butDodaj_Click);
            this.gridSastavnica.Name = "gridSastavnica";
            this.gridSastavnica.Location = new Point(10, 80);
            this.gridSastavnica.Size = new Size(680, 300);
            this.gridSastavnica.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridSastavnica.AllowUserToAddRows = false;
            this.gridSastavnica.AllowUserToDeleteRows = true;
            this.gridSastavnica.RowHeadersWidth = 24;
            this.gridSastavnica.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSastavnica.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gridSastavnica_DataBindingComplete);
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butSacuvaj);
            this.panDugmad.Controls.Add(this.butIzlaz);
            this.butSacuvaj.AutoSize = true;
            this.butIzlaz.AutoSize = true;
            this.butSacuvaj.Text = BazneFunkcije.bfMojCaption("22");
            this.butIzlaz.Text = GetTextLekseme(10);
            this.butSacuvaj.Click += new EventHandler(this.butSacuvaj_Click);
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            this.Controls.Add(this.konsArtikal);
            this.Controls.Add(this.konsSastavni);
            this.Controls.Add(this.labKolicina);
            this.Controls.Add(this.tbKolicina);
            this.Controls.Add(this.butDodaj);
            this.Controls.Add(this.gridSastavnica);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(700, 430);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GetTextLekseme(397);
            ((System.ComponentModel.ISupportInitialize)(this.gridSastavnica)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Gives both pickers the same setup. They search m_Artikal, fetch the name through
        /// sp_VratiNaziv and browse with BwsArtikal, and their check box is hidden and unticked.
        /// </summary>
        private void NamestiArtikal(WConsult kons, string Naziv, Point Lokacija)
        {
            kons.Name = Naziv;
            kons.Location = Lokacija;
            kons.Table = "m_Artikal";
            kons.SPGetData = "sp_VratiNaziv";
            kons.BwsForm = "BwsArtikal";
            kons.TextID = "397";
            kons.SirinaPoljaSifre = 80;
            kons.wCheckBox1.Checked = false;
            kons.wCheckBox1.Visible = false;
        }

        /// <summary>
        /// Each command carries the company, the language, the kind Fk_St_637 and the article of
        /// the upper picker. Callers add their extra parameters after these, and reading passes a
        /// null transaction.
        /// </summary>
        private SqlCommand NovaKomanda(string Procedura, SqlConnection Konekcija, SqlTransaction Transakcija)
        {
            SqlCommand komanda = new SqlCommand(Procedura, Konekcija, Transakcija);
            komanda.CommandType = CommandType.StoredProcedure;
            komanda.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
            komanda.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
            komanda.Parameters.Add("@Fk_St_637", SqlDbType.Int).Value = Fk_St_637;
            komanda.Parameters.Add("@Fk_Artikal", SqlDbType.Int).Value = konsArtikal.IDIzabranogPodatka;
            return komanda;
        }

        private void konsArtikal_PoslePopunjavanjaPodataka(object source, WConsultEventArgs ea)
        {
            PrikaziSastavnicu();
        }

        /// <summary>
        /// Reads the composition of the picked article; with no article the grid is empty.
        /// </summary>
        private void PrikaziSastavnicu()
        {
            DataTable dt = new DataTable();
            if (konsArtikal.IDIzabranogPodatka > 0)
            {
                // A failing read shows the message. The previous article's rows are still dropped,
                // because the new table replaces dtSastavnica below.
                using (SqlDataAdapter myAdapter = new SqlDataAdapter(NovaKomanda("sp_ArtikalSastavnicaCustom", Setuj.epConn, null)))
                {
                    try
                    {
                        myAdapter.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        PorukaDlg.PrikaziGresku(ex.Message);
                    }
                }
            }
            // Missing columns are added so the table always has the four that the grid, the add
            // step and the save step use. This holds even with no article picked or after a failed
            // read. Columns the procedure returned keep their own types.
            foreach (string Kolona in new[] { "Fk_ArtikalSastavni", "Sifra", "Naziv" })
                if (!dt.Columns.Contains(Kolona)) dt.Columns.Add(Kolona, Kolona == "Fk_ArtikalSastavni" ? typeof(int) : typeof(string));
            if (!dt.Columns.Contains("Kolicina")) dt.Columns.Add("Kolicina", typeof(decimal));
            dtSastavnica = dt;
            gridSastavnica.DataSource = dt.DefaultView;
        }

        private void gridSastavnica_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // These lookups by name rely on the columns that PrikaziSastavnicu guarantees. The
            // loop leaves only Kolicina editable.
            gridSastavnica.Columns["Fk_ArtikalSastavni"].Visible = false;
            gridSastavnica.Columns["Sifra"].HeaderText = GetTextLekseme(25);
            gridSastavnica.Columns["Naziv"].HeaderText = GetTextLekseme(6627);
            gridSastavnica.Columns["Kolicina"].HeaderText = GetTextLekseme(183);
            foreach (DataGridViewColumn Kolona in gridSastavnica.Columns)
                Kolona.ReadOnly = Kolona.Name != "Kolicina";
        }

        /// <summary>
        /// Adds the component with its quantity; a component already in the composition gets the
        /// new quantity.
        /// </summary>
        private void butDodaj_Click(object sender, EventArgs e)
        {
            decimal Kolicina = meConvert2Decimal(tbKolicina.Text);
            // With no component, or a quantity of 0 or less, nothing is added. The message names
            // the picker's label, or the quantity label when only the quantity is wrong.
            if (konsSastavni.IDIzabranogPodatka <= 0 || Kolicina <= 0)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + "\n" + (konsSastavni.IDIzabranogPodatka <= 0 ? konsSastavni.wLabel1.Text : labKolicina.Text));
                return;
            }
            // Deleted rows are skipped because their fields cannot be read, and this also lets a
            // removed component come back as a new row. Example: component 15 is in the grid with
            // 2, and adding 15 with 5 changes that same row to 5.
            DataRow red = dtSastavnica.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && meConvert2Int32(r["Fk_ArtikalSastavni"]) == konsSastavni.IDIzabranogPodatka);
            if (red == null)
            {
                red = dtSastavnica.NewRow();
                red["Fk_ArtikalSastavni"] = konsSastavni.IDIzabranogPodatka;
                red["Sifra"] = konsSastavni.Sifra.Trim();
                red["Naziv"] = konsSastavni.Naziv;
                dtSastavnica.Rows.Add(red);
            }
            red["Kolicina"] = Kolicina;
            // Clears the component picker and the quantity so the next component starts empty.
            konsSastavni.Sifra = konsSastavni.Naziv = tbKolicina.Text = string.Empty;
            konsSastavni.pIdSloga = string.Empty;
        }

        /// <summary>
        /// Writes the composition of the article as the grid holds it.
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            // Commits a quantity still being typed in the grid, so it reaches dtSastavnica before
            // the rows are written.
            gridSastavnica.EndEdit();
            if (konsArtikal.IDIzabranogPodatka <= 0)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + "\n" + konsArtikal.wLabel1.Text);
                return;
            }
            // The transaction runs on its own connection, opened with the shared connection's
            // string.
            using (SqlConnection Konekcija = new SqlConnection(Setuj.epConn.ConnectionString))
            {
                try
                {
                    Konekcija.Open();
                    using (SqlTransaction Transakcija = Konekcija.BeginTransaction())
                    {
                        // Deleting first and then inserting every remaining row makes the stored
                        // composition match the grid. An empty grid leaves the article with no
                        // components.
                        NovaKomanda("sp_ArtikalSastavnicaCustom_Brisi", Konekcija, Transakcija).ExecuteNonQuery();
                        foreach (DataRow r in dtSastavnica.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                        {
                            SqlCommand komanda = NovaKomanda("sp_ArtikalSastavnicaCustom_Insert", Konekcija, Transakcija);
                            komanda.Parameters.Add("@Fk_ArtikalSastavni", SqlDbType.Int).Value = meConvert2Int32(r["Fk_ArtikalSastavni"]);
                            komanda.Parameters.Add("@Kolicina", SqlDbType.Decimal).Value = meConvert2Decimal(r["Kolicina"]);
                            komanda.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                            komanda.ExecuteNonQuery();
                        }
                        // If any call throws, the transaction is disposed without Commit and
                        // rolled back, so neither the delete nor any insert stays.
                        Transakcija.Commit();
                    }
                }
                catch (Exception ex)
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                    return;
                }
            }
            // Reached only after a commit. AcceptChanges drops the deleted rows and marks the rest
            // unchanged.
            dtSastavnica.AcceptChanges();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
