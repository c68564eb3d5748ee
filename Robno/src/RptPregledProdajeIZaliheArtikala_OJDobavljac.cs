/*
 * Shows, for one chosen supplier, a period and an optional organisational unit, per-article sales
 * and stock figures returned by a stored procedure, with a row count and an Excel export. The
 * constructor builds the grid columns once. The Prikaz button runs PregledArtikala, which checks
 * the supplier, rebuilds the columns so the date headers match the period, fills wDataSet1 and
 * binds the result table's DefaultView to DGV_IZV. The Excel button copies whatever the grid
 * currently shows into a new DataTable and hands it to CreateExcelC1. The export button is enabled
 * only after a fill that returns rows, so export normally runs against a bound grid.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using BazneKlase;
using BazneKlase.EpUtil;
using BibliotekaKlasa;
using evveVel;
using RControls.UI.Stampa;

namespace Robno
{
    public partial class RptPregledProdajeIZaliheArtikala_OJDobavljac : evveVel.EpRptNew
    {
        /// <summary>
        /// Column fields are recreated on every Set_DGV_IZV call, so they always refer to the
        /// columns currently in DGV_IZV; each column's DataPropertyName must match a column name in
        /// the procedure's result set.
        /// </summary>
        private evveVel.EpDGV_TextBoxColumn kIZV_SifraArtikla;
        private evveVel.EpDGV_TextBoxColumn kIZV_NazivArtikla;
        private evveVel.EpDGV_TextBoxColumn kIZV_Kolicina;
        private evveVel.EpDGV_TextBoxColumn kIZV_NabavnaVrednost;
        private evveVel.EpDGV_TextBoxColumn kIZV_RUC; // Razlika u ceni / marža
        private evveVel.EpDGV_TextBoxColumn kIZV_StanjeZaliha_OD;
        private evveVel.EpDGV_TextBoxColumn kIZV_StanjeZaliha_DO;
        private evveVel.EpDGV_TextBoxColumn kIZV_Cena;
        private evveVel.EpDGV_TextBoxColumn kIZV_VrednostZaliha_OD;
        private evveVel.EpDGV_TextBoxColumn kIZV_VrednostZaliha_DO;
        private evveVel.EpDGV_TextBoxColumn kIZV_ProsecneZalihe;
        private evveVel.EpDGV_TextBoxColumn kIZV_KoefObrtaZaliha;
        private evveVel.EpDGV_TextBoxColumn kIZV_Starost_BrojDana;

        /// <summary>
        /// Assigned in filterArtikle to the result table's DefaultView and only read there, for the
        /// row count.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// dugmeBack and dugmeFore keep the Prikaz button's colours from its Enter handler so Leave
        /// can put them back.
        /// </summary>
        private Color dugmeBack;
        private Color dugmeFore;

        public RptPregledProdajeIZaliheArtikala_OJDobavljac()
        {
            // Must run before the init methods, because they use konsDobavljac and DGV_IZV, which
            // are created here.
            InitializeComponent();

            initForm();
            initKontrole();
            initDataGrid();
        }


        private void initForm()
        {
            // Replaces the designer caption; this text also starts the Excel file name built in
            // Export2Excel.
            this.Text = "Pregled prodatih artikala dobavljača i pokazatelja upravljanja zalihama";
        }



        private void initKontrole()
        {
            // Unchecks and disables the supplier control's wCheckBox1 so the user cannot toggle
            // it; proveraValidnostiUnetihPodataka then rejects a run with no supplier name.
            konsDobavljac.wCheckBox1.Checked = konsDobavljac.wCheckBox1.Enabled = false;
        }

        private void initDataGrid()
        {
            DGV_IZV.Columns.Clear();
            // Row header font is 6 pt in the grid's own font family.
            DGV_IZV.RowHeadersDefaultCellStyle.Font = new Font(DGV_IZV.Font.FontFamily, 6);
            DGV_IZV.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SetGridDoubleBufer();
            Set_DGV_IZV();
        }

        private void SetGridDoubleBufer()
        {
            Type dgvType = typeof(DataGridView);
            // DoubleBuffered is a protected property of DataGridView, so it is set through
            // reflection with NonPublic binding to reduce repaint flicker on DGV_IZV.
            dgvType.InvokeMember(
                    "DoubleBuffered",
                    BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                    null, DGV_IZV, new object[] { true });
        }

        /// <summary>
        /// The supplier is the only required input: an empty konsDobavljac.Naziv shows the error
        /// message and returns false, otherwise returns true without a message.
        /// </summary>
        private bool proveraValidnostiUnetihPodataka()
        {
            string msg = "Nepotpuni podaci." + Environment.NewLine + "Potrebno je uneti ";
            int ctrlNumber = 0;
            bool OK = true;
            
            if (konsDobavljac.Naziv == "")
            {
                msg += "Dobavljača";
                OK = false;
                ctrlNumber++;
            }

            if (!OK)
                Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(msg);         

            return OK;
        }

        private void PregledArtikala()
        {
            // A failed check returns before anything is disabled; past this point the button group
            // stays disabled until one of the two exits after the fill re-enables it.
            if (!proveraValidnostiUnetihPodataka()) return;
            groupBoxButtons.Enabled = false;

            string spName = "sp_RptPregledProdajeIZaliheArtikala_OJDobavljac";
            string iPartnerDobavljac = konsDobavljac.pIdSloga;

            // Columns are rebuilt before the query so the stock headers carry the period as it is
            // now set.
            Set_DGV_IZV();

            molimSacekajte1.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            // Unbinding first keeps the old result from showing while wDataSet1 is cleared and
            // refilled.
            DGV_IZV.DataSource = null;
            wSelectCommand1.Connection = Setuj.epConn;
            wSelectCommand1.CommandType = CommandType.StoredProcedure;
            wSelectCommand1.CommandText = spName;
            // DeriveParameters asks the server for the procedure's parameter list and needs an
            // open connection; the parameters set below are then looked up by name, and a name the
            // procedure lacks makes the indexer throw.
            Setuj.epConn.Open();
            SqlCommandBuilder.DeriveParameters(wSelectCommand1);
            Setuj.epConn.Close();
            wSelectCommand1.Parameters["@sifra_preduzeca"].Value = Europos.Init.AktivnoPreduzece.Sifra;
            wSelectCommand1.Parameters["@Jezik_id"].Value = Europos.Init.AktivanJezik.ID;
            // The procedure gets the period control's DateFrom and DateUntil strings, while the
            // column headers are built from DatumOd and DatumDo.
            wSelectCommand1.Parameters["@Datum_Od"].Value = wPeriod1.DateFrom;
            wSelectCommand1.Parameters["@Datum_Do"].Value = wPeriod1.DateUntil;
            wSelectCommand1.Parameters["@Fk_Dobavljac"].Value = konsDobavljac.IDIzabranogPodatka;
            // A negative org-unit ID is sent as 0, e.g. -1 becomes 0; the supplier ID is sent
            // unchanged.
            wSelectCommand1.Parameters["@Fk_OrgJed"].Value = Math.Max(konsOrgJedinica.IDIzabranogPodatka, 0);

            wDataSet1.Clear();
            wDataAdapter1.SelectCommand = wSelectCommand1;
            wDataAdapter1.TableMappings.Clear();
            // Mapping "Table" to spName names the first result table after the procedure, which is
            // the key used at 619 and in filterArtikle.
            wDataAdapter1.TableMappings.Add("Table", spName);
            wDataSet1.Clear();
            // Turned off so the fill is not rejected by constraint checks on the returned rows.
            wDataSet1.EnforceConstraints = false;
            try
            {
                // On a fill error the message is shown, export is disabled, the UI is restored and
                // the method returns without updating the row count.
                wDataAdapter1.Fill(wDataSet1);
            }
            catch (Exception ea)
            {
                Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(ea.Message);
                buttonExportToExcel.Enabled = false;
                molimSacekajte1.Visible = false;
                this.Cursor = Cursors.Default;
                groupBoxButtons.Enabled = true;
                return;
            }

            // With no rows a message is shown and export disabled; the grid stays unbound because
            // DataSource was nulled above.
            if (wDataSet1.Tables[spName].Rows.Count > 0)
            {
                SetDGV_IZV_DATASOURCE(wDataSet1.Tables[spName]);
                buttonExportToExcel.Enabled = true;
            }
            else
            {
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), BazneFunkcije.dajTextPoruke("2"), true,
                                    EpMessageBoxType.problem, EpMessageBoxIcon.fileerror1);
                buttonExportToExcel.Enabled = false;
            }
            molimSacekajte1.Visible = false;
            this.Cursor = Cursors.Default;
            groupBoxButtons.Enabled = true;
            // Runs on both branches, so an empty result shows a count of 0.
            filterArtikle();
        }

        private void ExportToExcel()
        {
            molimSacekajte1.Visible = true;
            Cursor.Current = Cursors.WaitCursor;
            Export2Excel(2, null);
            Cursor.Current = Cursors.Default;
            molimSacekajte1.Visible = false;
        }

        private void Export2Excel(int sta, DataRow aaa)
        {
            DataSet ds = new DataSet();
            // Copies the grid rather than the data table, so the export follows the grid's column
            // order and its current sort.
            DataTable tbl = GridCopyToTable();
            ds.Tables.Add(tbl);
            try
            {
                
                string tekst2 = string.Format("Dobavljač - {0}; ", konsDobavljac.Naziv);
                string tekstOJ = konsOrgJedinica.Naziv == "" ? "" : string.Format("OJ - {0}; ",
                                                                                    konsOrgJedinica.Naziv);
                string tekstPeriod = string.Format("Period - {0}. do {1}.", wPeriod1.DateFrom,
                                                                            wPeriod1.DateUntil);
                // With the designer's default period and an org unit set this gives "Pregled
                // prodatih … - Dobavljač - X; OJ - Y; Period - 01.01.2017. do 20.06.2017..xls";
                // the OJ part is dropped when no org unit name is set.
                string imeIzvestaja = string.Format("{0} - {1}{2}{3}.xls", Text, tekst2, tekstOJ, tekstPeriod);
                               
                // Brisanje nedozvoljenih karaktera iz imena izvestaja
                string fileName = imeIzvestaja;
                // Each character not allowed in a file name, for instance a slash in a supplier
                // name, becomes a space; dots are kept.
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                {
                    fileName = fileName.Replace(c, ' ');
                }


                ds.Tables[0].TableName = "sp_RptPregledProdajeIZaliheArtikala_OJDobavljac";
                string[] popunjeniSlogovi = new string[ds.Tables.Count];
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    popunjeniSlogovi[i] = ds.Tables[i].TableName;
                }

                // Only tbl and the cleaned name are passed on; any exception from the export is
                // shown as a message instead of propagating.
                CreateExcelC1.ExportExcelPlainDetailGrid(tbl,"Pregled prodatih artikala", fileName, true);
            }
            catch (Exception e)
            {
                Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(e.Message);
            }
        }

        private void RptPregledPoAnalitici_Load(object sender, EventArgs e)
        {
            molimSacekajte1.Enabled = false;
            // The wait indicator starts hidden and is shown only while a query or export runs.
            molimSacekajte1.Visible = false;
            this.BackColor = EpAplUtilities.ASP_COLORTABLE.Background;
            konsDobavljac.ForeColor = Color.IndianRed;
        }

        private void buttonPrikaz_Click(object sender, EventArgs e)
        {
            PregledArtikala();
        }

        private void buttonIzlaz_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DGV_IZV_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView DGV = sender as DataGridView;
            // Row numbers are 1-based: RowIndex 0 is painted as "1".
            string RowPostPaintKolonaVrednost = (e.RowIndex + 1).ToString();
            StringFormat FormatZaRowEksposure = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            Size velicinaKolone = TextRenderer.MeasureText(RowPostPaintKolonaVrednost, this.Font);
            // The header only ever widens: when the measured text plus 40 px no longer fits, e.g.
            // on reaching four-digit row numbers, the width grows and is never reduced afterwards.
            if (DGV.RowHeadersWidth < (velicinaKolone.Width + 40))    //Ova vrednost se pomera po potrebi
            {
                DGV.RowHeadersWidth = velicinaKolone.Width + 40;
            }
            // The number is drawn centred across the full row-header width of the row being
            // painted.
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left,
                                                    e.RowBounds.Top,
                                                    DGV.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(RowPostPaintKolonaVrednost, this.Font,
                                    SystemBrushes.ControlText, headerBounds, FormatZaRowEksposure);

        }

        /// <summary>
        /// Subscribed in the designer but does nothing.
        /// </summary>
        private void konsOrgJedinica_PoslePopunjavanjaPodataka(object source, RControls.UI.Controls.WConsult.WConsultEventArgs ea)
        {
        }

        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void konsRobnaGrupa_Enter(object sender, EventArgs e)
        {
            Setuj.pPomocnaPromenljiva = "111";
        }

        private void SetDGV_IZV_DATASOURCE(DataTable DT)
        {
            // Binding the DefaultView lets header-click sorting work through the view; since
            // AutoGenerateColumns is off, only the columns defined in Set_DGV_IZV are shown,
            // matched by DataPropertyName.
            DGV_IZV.DataSource = DT.DefaultView;
        }

        private void Set_DGV_IZV()
        {
            // Dates are formatted as day.month.year with a trailing dot, e.g. 5 March 2017 becomes
            // "05.03.2017.".
            string pocatniDatum = string.Format("{0}.{1}.{2}.", wPeriod1.DatumOd.Day.ToString("00"), wPeriod1.DatumOd.Month.ToString("00"), wPeriod1.DatumOd.Year.ToString("0000"));
            string konacniDatum = string.Format("{0}.{1}.{2}.", wPeriod1.DatumDo.Day.ToString("00"), wPeriod1.DatumDo.Month.ToString("00"), wPeriod1.DatumDo.Year.ToString("0000"));

            DGV_IZV.Columns.Clear();
            // Headers use "\r\n" to break over lines, which shows because header WrapMode is set
            // to True below; GridCopyToTable turns these breaks into spaces.
            kIZV_SifraArtikla = new evveVel.EpDGV_TextBoxColumn("Šifra", 100, false, "Sifra_Artikla");
            kIZV_NazivArtikla = new evveVel.EpDGV_TextBoxColumn("Naziv artikla", 200, false, "Naziv_Artikla");
            kIZV_Kolicina = new evveVel.EpDGV_TextBoxColumn("Prodata\r\nkoličina", 65, false, "Kolicina");
            kIZV_NabavnaVrednost = new evveVel.EpDGV_TextBoxColumn("Nabavna\r\nVrednost", 100, false, "NabavnaVrednost");
            kIZV_RUC = new evveVel.EpDGV_TextBoxColumn("Marža\r\nVrednost", 100, false, "RUC");
            kIZV_StanjeZaliha_OD = new evveVel.EpDGV_TextBoxColumn(string.Format("Stanje\r\nZaliha\r\n{0}", pocatniDatum), 80, false, "StanjeZaliha_OD");
            kIZV_StanjeZaliha_DO = new evveVel.EpDGV_TextBoxColumn(string.Format("Stanje\r\nZaliha\r\n{0}", konacniDatum), 80, false, "StanjeZaliha_DO");
            kIZV_Cena = new evveVel.EpDGV_TextBoxColumn("Jed.cena", 80, false, "Cena");
            kIZV_VrednostZaliha_OD = new evveVel.EpDGV_TextBoxColumn(string.Format("Vrednost\r\nZaliha\r\n{0}", pocatniDatum), 100, false, "VrednostZaliha_OD");
            kIZV_VrednostZaliha_DO = new evveVel.EpDGV_TextBoxColumn(string.Format("Vrednost\r\nZaliha\r\n{0}", konacniDatum), 100, false, "VrednostZaliha_DO");
            kIZV_ProsecneZalihe = new evveVel.EpDGV_TextBoxColumn("Prosečne\r\nZalihe", 80, false, "ProsecneZalihe");
            kIZV_KoefObrtaZaliha = new evveVel.EpDGV_TextBoxColumn("Koef.\r\nObrta\r\nZaliha", 60, false, "KoefObrtaZaliha");
            kIZV_Starost_BrojDana = new evveVel.EpDGV_TextBoxColumn("Starost\r\nZaliha\r\n(br.dana)", 60, false, "Starost_BrojDana");

            kIZV_SifraArtikla.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Each column gets its own argument: 0 for quantities and days, 2 for amounts, prices
            // and average stock, 1 for the turnover coefficient.
            kIZV_Kolicina.DefaultCellStyle.EpH_CellStyleNumeric(0);
            kIZV_NabavnaVrednost.DefaultCellStyle.EpH_CellStyleNumeric(2);
            kIZV_RUC.DefaultCellStyle.EpH_CellStyleNumeric(2);
            kIZV_StanjeZaliha_OD.DefaultCellStyle.EpH_CellStyleNumeric(0);
            kIZV_StanjeZaliha_DO.DefaultCellStyle.EpH_CellStyleNumeric(0);
            kIZV_Cena.DefaultCellStyle.EpH_CellStyleNumeric(2);
            kIZV_VrednostZaliha_OD.DefaultCellStyle.EpH_CellStyleNumeric(2);
            kIZV_VrednostZaliha_DO.DefaultCellStyle.EpH_CellStyleNumeric(2);
            kIZV_ProsecneZalihe.DefaultCellStyle.EpH_CellStyleNumeric(2);
            kIZV_KoefObrtaZaliha.DefaultCellStyle.EpH_CellStyleNumeric(1);
            kIZV_Starost_BrojDana.DefaultCellStyle.EpH_CellStyleNumeric(0);

            // This order is both the on-screen order and the column order of the exported table.
            DGV_IZV.Columns.AddRange(kIZV_SifraArtikla, kIZV_NazivArtikla,
                kIZV_Kolicina, kIZV_NabavnaVrednost, kIZV_RUC, kIZV_StanjeZaliha_OD, kIZV_StanjeZaliha_DO, kIZV_Cena, kIZV_VrednostZaliha_OD, kIZV_VrednostZaliha_DO, kIZV_ProsecneZalihe, kIZV_KoefObrtaZaliha, kIZV_Starost_BrojDana);

            foreach (DataGridViewColumn c in DGV_IZV.Columns)
            {
                // Automatic sorting works here because the grid is bound to a DataView.
                c.SortMode = DataGridViewColumnSortMode.Automatic;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                c.HeaderCell.Style.WrapMode = DataGridViewTriState.True;
                c.Resizable = DataGridViewTriState.True;
            }
        }

        private void filterArtikle()
        {
            // No RowFilter is set on the view here, so the count is the total number of returned
            // rows.
            dv = wDataSet1.Tables["sp_RptPregledProdajeIZaliheArtikala_OJDobavljac"].DefaultView;
            labPromptBrArtikala.Visible = labelBrojArtikala.Visible = true;
            labelBrojArtikala.Text = dv.Count.ToString();
        }

        private DataTable GridCopyToTable()
        {
            // Each header, with its line breaks turned into spaces, becomes a column name in the
            // export table.
            DataTable copyTable = new DataTable();
            // Mono leaves a bound column's ValueType null (.NET gives it the bound field's type), so
            // the type is then taken from the bound table.
            foreach (DataGridViewColumn column in DGV_IZV.Columns)
                copyTable.Columns.Add(column.HeaderCell.Value.ToString().Replace("\r\n", " "), column.ValueType ?? ((DataView)DGV_IZV.DataSource).Table.Columns[column.DataPropertyName].DataType);

            // Cells are copied by position; with AllowUserToAddRows off there is no blank new row,
            // so every grid row is a data row.
            for (int i = 0; i < DGV_IZV.Rows.Count; i++)
            {
                copyTable.Rows.Add();
                for (int j = 0; j < DGV_IZV.Columns.Count; j++)
                {
                    copyTable.Rows[i][j] = DGV_IZV.Rows[i].Cells[j].Value;
                }
            }
            return copyTable;
        }

        /// <summary>
        /// Subscribed in the designer but does nothing.
        /// </summary>
        private void RptPregledProdajeIZaliheArtikala_OJDobavljac_Resize(object sender, EventArgs e)
        {
        }

        private void konsDobavljac_Enter(object sender, EventArgs e)
        {
            // Every time the control is entered, the shared Setuj.pParametar1 and the control's
            // GroupID are set to "653", replacing the designer's GroupID of "0".
            Setuj.pParametar1 = "653";
            konsDobavljac.GroupID = "653";

        }

        private void konsOrgJedinica_Enter(object sender, EventArgs e)
        {
            // Entering the org-unit control clears its wCheckBox1; leaving it with an empty edit
            // box checks it again.
            if (konsOrgJedinica.wCheckBox1.Checked) konsOrgJedinica.wCheckBox1.Checked = false;
        }

        private void konsOrgJedinica_Leave(object sender, EventArgs e)
        {
            if (konsOrgJedinica.wCheckBox1.Checked) return;
            if (konsOrgJedinica.wEditBox1.Text == "") konsOrgJedinica.wCheckBox1.Checked = true;
        }

        private void buttonPrikaz_Enter(object sender, EventArgs e)
        {
            // The colours are saved before highlighting so that buttonPrikaz_Leave can restore
            // them; this only works if Enter runs before Leave on the same button.
            dugmeBack = ((BazneKontroleNew.BaznoDugmeNew)sender).XCustomPaintBackColor;
            dugmeFore = ((BazneKontroleNew.BaznoDugmeNew)sender).XCustomPaintForeColor;

            ((BazneKontroleNew.BaznoDugmeNew)sender).XCustomPaintBackColor = System.Drawing.SystemColors.ActiveCaption;
            ((BazneKontroleNew.BaznoDugmeNew)sender).XCustomPaintForeColor = System.Drawing.SystemColors.ActiveCaptionText;

        }

        private void buttonPrikaz_Leave(object sender, EventArgs e)
        {
            ((BazneKontroleNew.BaznoDugmeNew)sender).XCustomPaintBackColor = dugmeBack;
            ((BazneKontroleNew.BaznoDugmeNew)sender).XCustomPaintForeColor = dugmeFore;
        }
    }
}
