/*
 * Builds a borderless form of labelled date and text fields, fills it from the given settlement
 * when it loads, and on save sends every field to the stored procedure
 * sp_ObracunPosRacuna_InsertUpdate. The constructor keeps the settlement and the two keys. The
 * Load handler copies values into the fields, showing a missing date as today with its box
 * unchecked. The save handler runs only when the three required dates are set and the turnover
 * period does not run backwards. It then keeps the first column of the first returned row as the
 * result key and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Entry of a new POS receipt settlement, or change of an unlocked one: its dates, note and
    /// comment. The key of the saved settlement comes back in zId_Vratio (0 when nothing was
    /// saved).
    /// </summary>
    public class FrmObracunPosRacuna_InsertUpdate : BaznaForma
    {
        private BibliotekaKlasa.EpObracunPosRacuna Obracun;
        private int Fk_St_756;
        private int Fk_OrgJed;
        /// <summary>
        /// Changed only by a save that reaches the database: set to the returned key, or to 0 when
        /// the procedure returns no rows.
        /// </summary>
        private long Id_Vratio = 0;
        public long zId_Vratio { get { return Id_Vratio; } }

        private TableLayoutPanel tlpPodaci;
        private DateTimePicker edDatum_Obracuna;
        private DateTimePicker edDatumPrometa_Od;
        private DateTimePicker edDatumPrometa_Do;
        private DateTimePicker edDatum_Valute;
        private DateTimePicker edDatum_Realizacije;
        private TextBox edNapomena;
        private TextBox edKomentar;
        private Button butSacuvaj;
        private Button butPonisti;

        public FrmObracunPosRacuna_InsertUpdate(BibliotekaKlasa.EpObracunPosRacuna xObracun, int xFk_St_756, int xFk_OrgJed)
        {
            // The Load handler reads Obracun's properties, so a null settlement fails there rather
            // than here.
            Obracun = xObracun;
            Fk_St_756 = xFk_St_756;
            Fk_OrgJed = xFk_OrgJed;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tlpPodaci = new TableLayoutPanel();
            this.edDatum_Obracuna = NoviDatum();
            this.edDatumPrometa_Od = NoviDatum();
            this.edDatumPrometa_Do = NoviDatum();
            this.edDatum_Valute = NoviDatum();
            this.edDatum_Realizacije = NoviDatum();
            this.edNapomena = new TextBox() { Width = 300 };
            this.edKomentar = new TextBox() { Width = 300 };
            this.butSacuvaj = new Button() { AutoSize = true };
            this.butPonisti = new Button() { AutoSize = true };
            this.tlpPodaci.SuspendLayout();
            this.SuspendLayout();
            this.tlpPodaci.ColumnCount = 2;
            this.tlpPodaci.Dock = DockStyle.Fill;
            this.tlpPodaci.AutoScroll = true;
            DodajRed(GetTextLekseme(1266), this.edDatum_Obracuna);
            DodajRed(GetTextLekseme(2243), this.edDatumPrometa_Od);
            DodajRed(GetTextLekseme(2350), this.edDatumPrometa_Do);
            DodajRed("Datum valute", this.edDatum_Valute);
            DodajRed("Datum realizacije", this.edDatum_Realizacije);
            DodajRed("Napomena", this.edNapomena);
            DodajRed("Komentar", this.edKomentar);
            FlowLayoutPanel Dugmad = new FlowLayoutPanel() { AutoSize = true };
            Dugmad.Controls.Add(this.butSacuvaj);
            Dugmad.Controls.Add(this.butPonisti);
            this.tlpPodaci.Controls.Add(Dugmad, 1, this.tlpPodaci.RowCount++);
            this.butSacuvaj.Text = BazneFunkcije.bfMojCaption("22");
            this.butPonisti.Text = BazneFunkcije.bfMojCaption("21");
            this.butSacuvaj.Click += new EventHandler(this.butSacuvaj_Click);
            this.butPonisti.Click += new EventHandler(this.butPonisti_Click);
            this.Controls.Add(this.tlpPodaci);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.FrmObracunPosRacuna_InsertUpdate_Load);
            this.tlpPodaci.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static DateTimePicker NoviDatum()
        {
            // ShowCheckBox lets a date be left empty; an unchecked picker is later written as
            // NULL.
            return new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy", ShowCheckBox = true, Width = 130 };
        }

        private void DodajRed(string Naslov, Control Polje)
        {
            // Label and field share the current row index, and RowCount is raised only after both
            // are added, so rows appear in the order of the calls.
            this.tlpPodaci.Controls.Add(new Label() { Text = Naslov, AutoSize = true, Anchor = AnchorStyles.Left }, 0, this.tlpPodaci.RowCount);
            this.tlpPodaci.Controls.Add(Polje, 1, this.tlpPodaci.RowCount);
            this.tlpPodaci.RowCount++;
        }

        /// <summary>
        /// A date field is checked when it holds a date; DateTime.MinValue stands for "no date".
        /// </summary>
        private static void PostaviDatum(DateTimePicker Polje, DateTime Datum)
        {
            // DateTime.MinValue lies below the picker's minimum date, so the picker shows today
            // and only the unchecked box records that there is no date.
            Polje.Value = Datum == DateTime.MinValue ? DateTime.Today : Datum;
            Polje.Checked = Datum != DateTime.MinValue;
        }

        private static object DatumZaUpis(DateTimePicker Polje)
        {
            // Only the date part is sent, so any time of day the picker holds is dropped.
            return Polje.Checked ? (object)Polje.Value.Date : DBNull.Value;
        }

        private void FrmObracunPosRacuna_InsertUpdate_Load(object sender, EventArgs e)
        {
            this.Text = BazneFunkcije.bfMojCaption("18249");
            // A new settlement starts on today for every required date.
            PostaviDatum(edDatum_Obracuna, Obracun.Pk_Id > 0 ? Obracun.Datum_Obracuna : DateTime.Today);
            PostaviDatum(edDatumPrometa_Od, Obracun.Pk_Id > 0 ? Obracun.DatumPrometa_Od : DateTime.Today);
            PostaviDatum(edDatumPrometa_Do, Obracun.Pk_Id > 0 ? Obracun.DatumPrometa_Do : DateTime.Today);
            // Optional dates are taken as they are, even for a new settlement; MinValue leaves
            // them unchecked.
            PostaviDatum(edDatum_Valute, Obracun.Datum_Valute);
            PostaviDatum(edDatum_Realizacije, Obracun.Datum_Realizacije);
            edNapomena.Text = Obracun.Napomena;
            edKomentar.Text = Obracun.Komentar;
        }

        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            // The period check compares dates only. For example, 10.03 to 05.03 is rejected, while
            // 05.03 to 05.03 passes.
            if (!edDatum_Obracuna.Checked || !edDatumPrometa_Od.Checked || !edDatumPrometa_Do.Checked || edDatumPrometa_Od.Value.Date > edDatumPrometa_Do.Value.Date)
            {
                PorukaDlg.PrikaziGresku(GetTextLekseme(4015)); //Niste uneli obavezne podatke
                return;
            }
            using (SqlDataAdapter myAdapter = new SqlDataAdapter("sp_ObracunPosRacuna_InsertUpdate", Setuj.epConn))
            {
                myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                // Pk_Id is passed unchanged; Load treats a value above 0 as an existing
                // settlement.
                myAdapter.SelectCommand.Parameters.Add("@Pk_Id", SqlDbType.BigInt).Value = Obracun.Pk_Id;
                myAdapter.SelectCommand.Parameters.Add("@Fk_St_756", SqlDbType.Int).Value = Fk_St_756;
                myAdapter.SelectCommand.Parameters.Add("@Fk_OrgJed", SqlDbType.Int).Value = Fk_OrgJed;
                myAdapter.SelectCommand.Parameters.Add("@Datum_Obracuna", SqlDbType.DateTime).Value = DatumZaUpis(edDatum_Obracuna);
                myAdapter.SelectCommand.Parameters.Add("@DatumPrometa_Od", SqlDbType.DateTime).Value = DatumZaUpis(edDatumPrometa_Od);
                myAdapter.SelectCommand.Parameters.Add("@DatumPrometa_Do", SqlDbType.DateTime).Value = DatumZaUpis(edDatumPrometa_Do);
                myAdapter.SelectCommand.Parameters.Add("@Datum_Valute", SqlDbType.DateTime).Value = DatumZaUpis(edDatum_Valute);
                myAdapter.SelectCommand.Parameters.Add("@Datum_Realizacije", SqlDbType.DateTime).Value = DatumZaUpis(edDatum_Realizacije);
                // The text is trimmed, so a note of only spaces is sent as an empty string, not
                // NULL.
                myAdapter.SelectCommand.Parameters.Add("@Napomena", SqlDbType.NVarChar).Value = edNapomena.Text.Trim();
                myAdapter.SelectCommand.Parameters.Add("@Komentar", SqlDbType.NVarChar).Value = edKomentar.Text.Trim();
                DataTable dt = new DataTable();
                try
                {
                    // On an error the message is shown and the form stays open for another try,
                    // with Id_Vratio unchanged.
                    myAdapter.Fill(dt);
                    // The procedure answers with the key of the saved settlement.
                    Id_Vratio = dt.Rows.Count > 0 ? meConvert2Int64(dt.Rows[0][0]) : 0;
                }
                catch (Exception ex)
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                    return;
                }
            }
            // Reached only after the procedure call succeeded.
            this.Close();
        }

        private void butPonisti_Click(object sender, EventArgs e)
        {
            // Id_Vratio is not touched here, so it keeps whatever value it already holds.
            this.Close();
        }
    }
}
