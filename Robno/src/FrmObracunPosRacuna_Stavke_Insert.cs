/*
 * Lists the receipts that may be added to a settlement for the given unit and period, using one
 * stored procedure. The user ticks receipts, and a second procedure adds each ticked one, one call
 * per receipt. NoviAdapter builds both calls with the company, language, user and settlement key;
 * each caller adds its own parameters and disposes the adapter. Loading and saving share only the
 * grid's DataView, and the save button reads the ticks from the table behind it. After the form
 * closes, the caller reads zId_Vratio.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Adds POS receipts to an unlocked settlement: lists the receipts of the unit and period not
    /// yet settled, and adds the ticked ones. zId_Vratio holds the key of the last item added (0
    /// when none was).
    /// </summary>
    public class FrmObracunPosRacuna_Stavke_Insert : BaznaForma
    {
        private BibliotekaKlasa.EpObracunPosRacuna Obracun;
        private int Fk_St_756;
        private int Fk_OrgJed;
        /// <summary>
        /// Overwritten by each insert that returns a row, so it ends as the key from the last such
        /// insert, or stays 0 if none did.
        /// </summary>
        private long Id_Vratio = 0;
        public long zId_Vratio { get { return Id_Vratio; } }

        private DataGridView gridRacuni;
        private FlowLayoutPanel panDugmad;
        private Button butSacuvaj;
        private Button butPonisti;

        public FrmObracunPosRacuna_Stavke_Insert(BibliotekaKlasa.EpObracunPosRacuna xObracun, int xFk_St_756, int xFk_OrgJed)
        {
            Obracun = xObracun;
            Fk_St_756 = xFk_St_756;
            Fk_OrgJed = xFk_OrgJed;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridRacuni = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butSacuvaj = new Button() { AutoSize = true };
            this.butPonisti = new Button() { AutoSize = true };
            ((System.ComponentModel.ISupportInitialize)(this.gridRacuni)).BeginInit();
            this.SuspendLayout();
            this.gridRacuni.Dock = DockStyle.Fill;
            this.gridRacuni.AllowUserToAddRows = false;
            this.gridRacuni.AllowUserToDeleteRows = false;
            this.gridRacuni.RowHeadersVisible = false;
            this.gridRacuni.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butSacuvaj);
            this.panDugmad.Controls.Add(this.butPonisti);
            this.butSacuvaj.Text = BazneFunkcije.bfMojCaption("22");
            this.butPonisti.Text = BazneFunkcije.bfMojCaption("21");
            this.butSacuvaj.Click += new EventHandler(this.butSacuvaj_Click);
            this.butPonisti.Click += new EventHandler(this.butPonisti_Click);
            this.Controls.Add(this.gridRacuni);
            this.Controls.Add(this.panDugmad);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.FrmObracunPosRacuna_Stavke_Insert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRacuni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SqlDataAdapter NoviAdapter(string Procedura)
        {
            SqlDataAdapter myAdapter = new SqlDataAdapter(Procedura, Setuj.epConn);
            myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
            myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
            myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
            myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
            myAdapter.SelectCommand.Parameters.Add("@Fk_Obracun", SqlDbType.BigInt).Value = Obracun.Pk_Id;
            return myAdapter;
        }

        private void FrmObracunPosRacuna_Stavke_Insert_Load(object sender, EventArgs e)
        {
            this.Text = Obracun.ToString();
            DataTable dt = new DataTable();
            using (SqlDataAdapter myAdapter = NoviAdapter("sp_ObracunPosRacuna_RacuniZaObracun"))
            {
                myAdapter.SelectCommand.Parameters.Add("@Fk_OrgJed", SqlDbType.Int).Value = Fk_OrgJed;
                myAdapter.SelectCommand.Parameters.Add("@Fk_St_756", SqlDbType.Int).Value = Fk_St_756;
                try
                {
                    myAdapter.Fill(dt);
                }
                catch (Exception ex)
                {
                    // On failure the error is shown, and the empty table is still bound below, so
                    // the grid shows no rows.
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
            }
            // The tick column is added in front, so the user chooses which receipts to add.
            DataColumn Oznaci = dt.Columns.Add("Oznaci", typeof(bool));
            Oznaci.SetOrdinal(0);
            foreach (DataRow r in dt.Rows) r["Oznaci"] = false;
            gridRacuni.DataSource = dt.DefaultView;
            foreach (DataGridViewColumn Kolona in gridRacuni.Columns)
            {
                // Every column except the tick is read-only.
                Kolona.ReadOnly = Kolona.Name != "Oznaci";
            }
        }

        /// <summary>
        /// Adds each ticked receipt (by its Pk_Id) to the settlement.
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            gridRacuni.EndEdit();
            DataView DV = gridRacuni.DataSource as DataView;
            // Counts ticks over the whole table, not only the rows the view shows; the null check
            // covers a grid that is not bound to a DataView.
            if (DV == null || DV.Table.Rows.Cast<DataRow>().Count(r => meConvert2Bool(r["Oznaci"])) < 1)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(5522)); //"Nema podataka."
                return;
            }
            foreach (DataRow r in DV.Table.Rows.Cast<DataRow>().Where(r => meConvert2Bool(r["Oznaci"])))
            {
                using (SqlDataAdapter myAdapter = NoviAdapter("sp_ObracunPosRacuna_Stavke_Insert"))
                {
                    myAdapter.SelectCommand.Parameters.Add("@Fk_Racun", SqlDbType.BigInt).Value = meConvert2Int64(r["Pk_Id"]);
                    DataTable dt = new DataTable();
                    try
                    {
                        myAdapter.Fill(dt);
                        // For example, ticked receipts whose calls return 101, 102 and 103 in
                        // their first cell leave Id_Vratio at 103.
                        if (dt.Rows.Count > 0) Id_Vratio = meConvert2Int64(dt.Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        PorukaDlg.PrikaziGresku(ex.Message);
                        // Stops at the first failure; receipts added before it stay added, and
                        // Id_Vratio keeps the last key received.
                        break;
                    }
                }
            }
            // Reached after the inserts or after a failure; the early return above leaves the form
            // open.
            this.Close();
        }

        private void butPonisti_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
