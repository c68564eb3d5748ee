/*
 * Lets the user tick rows of a table that the caller hands in, then deletes each ticked row with a
 * stored procedure, one call per row. The load handler adds a tick column to that same table and
 * binds the grid to it. The delete button reads the ticks, asks for confirmation, runs the
 * deletions and closes the form. After the form closes, the caller reads zDaliPromena to learn
 * whether at least one deletion succeeded.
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
    /// Deletes several receipts of an unlocked settlement at once: the ticked rows of the given
    /// items are deleted. zDaliPromena tells the caller that something was deleted.
    /// </summary>
    public class FrmObracunPosRacuna_Stavke_Delete : BaznaForma
    {
        private BibliotekaKlasa.EpObracunPosRacuna Obracun;
        private DataTable Podaci;
        /// <summary>
        /// Set true after the first successful deletion and never reset, so it stays true even when
        /// a later row fails.
        /// </summary>
        private bool DaliPromena = false;
        public bool zDaliPromena { get { return DaliPromena; } }

        private DataGridView gridStavke;
        private FlowLayoutPanel panDugmad;
        private Button butBrisanje;
        private Button butPonisti;

        public FrmObracunPosRacuna_Stavke_Delete(BibliotekaKlasa.EpObracunPosRacuna xObracun, int xFk_St_756, int xFk_OrgJed, DataTable xPodaci)
        {
            Obracun = xObracun;
            // The caller's own table is kept, so the tick column added on load also appears in the
            // caller's table.
            Podaci = xPodaci;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridStavke = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butBrisanje = new Button() { AutoSize = true };
            this.butPonisti = new Button() { AutoSize = true };
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            this.SuspendLayout();
            this.gridStavke.Dock = DockStyle.Fill;
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.RowHeadersVisible = false;
            this.gridStavke.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butBrisanje);
            this.panDugmad.Controls.Add(this.butPonisti);
            this.butBrisanje.Text = GetTextLekseme(533);
            this.butPonisti.Text = BazneFunkcije.bfMojCaption("21");
            this.butBrisanje.Click += new EventHandler(this.butBrisanje_Click);
            this.butPonisti.Click += new EventHandler(this.butPonisti_Click);
            this.Controls.Add(this.gridStavke);
            this.Controls.Add(this.panDugmad);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.FrmObracunPosRacuna_Stavke_Delete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmObracunPosRacuna_Stavke_Delete_Load(object sender, EventArgs e)
        {
            this.Text = Obracun.ToString();
            // The column is added only once, so if the same table comes back with it, the earlier
            // ticks are kept and not cleared.
            if (!Podaci.Columns.Contains("Oznaci"))
            {
                Podaci.Columns.Add("Oznaci", typeof(bool)).SetOrdinal(0);
                foreach (DataRow r in Podaci.Rows) r["Oznaci"] = false;
            }
            gridStavke.DataSource = Podaci.DefaultView;
            foreach (DataGridViewColumn Kolona in gridStavke.Columns)
            {
                // Every column except the tick is read-only, so the user can change nothing but
                // the selection.
                Kolona.ReadOnly = Kolona.Name != "Oznaci";
            }
        }

        /// <summary>
        /// After a confirmation, deletes each ticked item (by its Pk_Id).
        /// </summary>
        private void butBrisanje_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so a tick clicked just before the button
            // is counted.
            gridStavke.EndEdit();
            DataRow[] Oznaceni = Podaci.Rows.Cast<DataRow>().Where(r => meConvert2Bool(r["Oznaci"])).ToArray();
            if (Oznaceni.Length < 1)
            {
                PorukaDlg.PrikaziGresku("Nema podataka za brisanje !");
                return;
            }
            if (PorukaDlg.PrikaziDialogPitanjeDaNe("Brisanje - Da li ste sigurni ?") != DialogResult.Yes)
            {
                return;
            }
            foreach (DataRow r in Oznaceni)
            {
                using (SqlDataAdapter myAdapter = new SqlDataAdapter("sp_ObracunPosRacuna_Stavke_Brisanje", Setuj.epConn))
                {
                    myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                    myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                    myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                    myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                    myAdapter.SelectCommand.Parameters.Add("@Pk_Id", SqlDbType.BigInt).Value = meConvert2Int64(r["Pk_Id"]);
                    try
                    {
                        // The procedure's result rows are thrown away; a run without an exception
                        // counts as a change.
                        myAdapter.Fill(new DataTable());
                        DaliPromena = true;
                    }
                    catch (Exception ex)
                    {
                        PorukaDlg.PrikaziGresku(ex.Message);
                        // Stops at the first failure; rows deleted before it stay deleted.
                        break;
                    }
                }
            }
            // Reached after the deletions or after a failure; the two early returns above leave
            // the form open.
            this.Close();
        }

        private void butPonisti_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
