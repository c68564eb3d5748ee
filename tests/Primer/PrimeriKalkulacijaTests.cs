using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Systems.Configurations;
using evveVel;
using Xunit;

namespace Tests.Primer
{
    /// <summary>
    /// The price entry dialog and the Excel import base as their callers join them, on the rows of
    /// Start/Baza through the SQL Server stand-in.
    /// </summary>
    [Collection("Baza")]
    public class PrimeriKalkulacijaTests
    {
        public PrimeriKalkulacijaTests()
        {
            Setuj.pConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
            Setuj.epConn.ConnectionString = Setuj.pConnectionString;
        }

        /// <summary>Answers yes to each message box as it opens and keeps its text.</summary>
        private static List<string> Potvrdi(Action akcija)
        {
            List<string> poruke = new List<string>();
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm");
                // An answered box stays in OpenForms until its modal loop ends. Skipping boxes
                // whose DialogResult is already set keeps the same text from being recorded twice
                // on a later tick.
                if (f == null || f.DialogResult != DialogResult.None) return;
                // The message text is read by reflection from the message box form's private
                // msgbox_text field.
                poruke.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                // Setting DialogResult on a modal form closes it, which lets the blocked action go
                // on.
                f.DialogResult = DialogResult.Yes;
            };
            t.Start();
            akcija();
            // Stopped once the action returns, so message boxes from later steps are not answered
            // by this timer.
            t.Stop();
            return poruke;
        }

        /// <summary>The price entry of article 7 on price list 3, as the price list screen opens it.</summary>
        private static EpH_Kalkulacija_Grid_TLP_Unos Unos()
        {
            EpH_Kalkulacija_Grid_TLP_Unos forma = new EpH_Kalkulacija_Grid_TLP_Unos(new EpH_PodaciCenovnikArtikalInsUpd(new EpH_CustomPodatak { ID = 3 }, new EpH_CustomPodatak { ID = 7 }, 0, DateTime.Today));
            // Subscribed before Show, so the handler is in place when the form asks for its
            // procedures. Each parameter is passed as one row of a two-column name and value
            // array.
            forma.EpH_Kalkulacija_Grid_TLP_SetCustomProcedure += (s, e) =>
            {
                e.XNazivProcedureKalkulacija = "sp_KalkulativniElementiArtikla";
                e.XNazivPorcedurePoreskeStope = "sp_PoreskeStopeArtikla";
                e.XParametriProcedureKalkulacija = new object[,] { { "@Fk_Artikal", 7 } };
                e.XParametriPorcedurePoreskeStope = new object[,] { { "@Fk_Artikal", 7 } };
                e.FkCenovnik = 3;
                e.FkArtikal = 7;
                e.Datum = DateTime.Today;
                e.DozvoliPromenuMpVp = true;
            };
            forma.Show();
            return forma;
        }

        /// <summary>
        /// ProcessCmdKey is protected on the grid, so it is called by reflection. This sends a key
        /// as if it were typed, and Enter then commits the edit and moves on as the grid itself
        /// handles it.
        /// </summary>
        private static readonly MethodInfo tipka = typeof(EpDataGridView).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);

        [Fact]
        public void UnetaKalkulacijaSePotvrdjujePremaZakljucanojCeni()
        {
            using (EpH_Kalkulacija_Grid_TLP_Unos forma = Unos())
            {
                // The calculation grid is the first child of the KALK_TLP control. Row 0 holds the
                // NC.
                DataGridView dgv = (DataGridView)forma.Controls.Find("KALK_TLP", true)[0].Controls[0];
                dgv.CurrentCell = dgv.Rows[0].Cells["kKALK_VrednostPrikaz"];
                dgv.BeginEdit(true);
                // NC 110 and Enter, which moves to the margin and opens its edit; margin 25 and Enter.
                foreach (string cena in new[] { "110", "25" })
                {
                    dgv.EditingControl.Text = cena;
                    tipka.Invoke(dgv, new object[] { new Message(), Keys.Return });
                    // DoEvents lets the grid handle its pending messages from the edit and the
                    // move before the next value is typed.
                    Application.DoEvents();
                }

                // The new VP and MP differ from the last locked price (120, 144): each is asked.
                List<string> pitanja = Potvrdi(() => ((Button)forma.Controls.Find("butSacuvaj", true)[0]).PerformClick());

                // Two questions come up, VP first and then MP, each naming the locked price it
                // differs from.
                Assert.Equal(2, pitanja.Count);
                Assert.Contains("120", pitanja[0]);
                Assert.Contains("144", pitanja[1]);
                Assert.Equal(DialogResult.Yes, forma.DialogResult);
                DataRow kalkulacija = forma.EpH_UnetaKalkulacija.Rows[0];
                // The margin is a percentage on NC: 110 × 1.25 = 137.5 for VP. MP is 137.5 × 1.2 =
                // 165, so the rate in effect without a choice is 20 %.
                Assert.Equal(new[] { 110m, 25m, 137.5m, 165m }, new[] { "nc", "marza", "VPBAP", "MPC" }.Select(k => (decimal)kalkulacija[k]));
            }
        }

        [Fact]
        public void OdbijenaMarzaVracaPrethodnuAIzabranaStopaPreracunavaMP()
        {
            using (EpH_Kalkulacija_Grid_TLP_Unos forma = Unos())
            {
                DataGridView dgv = (DataGridView)forma.Controls.Find("KALK_TLP", true)[0].Controls[0];
                // Row 1 of the grid holds the margin.
                DataGridViewCell marza = dgv.Rows[1].Cells["kKALK_VrednostPrikaz"];
                // Margin 30 is taken; then 3o is refused (850) and the margin shows 30 again.
                List<string> poruke = Potvrdi(() =>
                {
                    // The value 3o is not a number. It must be refused with message 850, and the
                    // cell must go back to 30, the last value taken.
                    foreach (string vrednost in new[] { "30", "3o" })
                    {
                        dgv.CurrentCell = marza;
                        dgv.BeginEdit(true);
                        dgv.EditingControl.Text = vrednost;
                        tipka.Invoke(dgv, new object[] { new Message(), Keys.Return });
                        Application.DoEvents();
                    }
                    // Moving off the margin row ends the edit while the timer is still answering
                    // boxes.
                    dgv.CurrentCell = dgv.Rows[0].Cells["kKALK_VrednostPrikaz"];
                });
                Assert.Contains("850", poruke);
                // Compared with N2 formatting in the current culture, as the grid shows the value.
                Assert.Equal(30m.ToString("N2"), marza.FormattedValue);

                // The tax rates of Start/Baza: Space opens the list, Enter takes the second (10 %).
                dgv.CurrentCell = dgv.Rows[3].Cells["kKALK_VrednostPrikaz"];
                // Space on the tax rate row (row 3) puts a combo box in place as the editing
                // control.
                tipka.Invoke(dgv, new object[] { new Message(), Keys.Space });
                ComboBox stope = Assert.IsAssignableFrom<ComboBox>(dgv.EditingControl);
                Assert.Equal(2, stope.Items.Count);
                stope.SelectedIndex = 1;
                // The combo's own ProcessCmdKey takes Enter and commits the chosen rate.
                stope.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(stope, new object[] { new Message(), Keys.Return });

                Potvrdi(() => ((Button)forma.Controls.Find("butSacuvaj", true)[0]).PerformClick());
                DataRow kalkulacija = forma.EpH_UnetaKalkulacija.Rows[0];
                // A VP of 130 at a margin of 30 means an NC of 100. With the chosen 10 % rate, MP
                // is 130 × 1.1 = 143.
                Assert.Equal(new[] { 30m, 130m, 2m, 143m }, new[] { "marza", "VPBAP", "TBR", "MPC" }.Select(k => (decimal)kalkulacija[k]));
            }
        }

        [Fact]
        public void UvezeniRedoviSeKopirajuIProveravaju()
        {
            // A fresh temp workbook gets a header row and three price rows, which InsertData fills
            // downward from cell A1.
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook knjiga = new ClosedXML.Excel.XLWorkbook())
            {
                knjiga.AddWorksheet("Cene").Cell(1, 1).InsertData(new[] { new object[] { "Sifra", "Naziv", "Cena" },
                    new object[] { "1007", "Mleko 1l", 158.4 }, new object[] { "1008", "Jogurt 0,5l", 105.6 }, new object[] { "1009", "Hleb beli 500g", 79.2 } });
                knjiga.SaveAs(fajl);
            }
            string[] kolone = { "Sifra", "Naziv", "Cena" };
            // The price is a number in Excel and is declared as decimal here, so the grid holds it
            // as decimal.
            Type[] tipovi = { typeof(string), typeof(string), typeof(decimal) };
            EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs bulk = null;
            DataSet provera = null;
            using (EpH_ImportLargeExcelBulkCopyBase forma = new EpH_ImportLargeExcelBulkCopyBase())
            {
                // The import asks for its file through this event, and the handler answers with
                // the temp file.
                forma.EpImportExcelClick += (s, e) => e.EpImportFilePath = fajl;
                forma.EpImportExcelFormatImportTable += (s, e) =>
                {
                    for (int i = 0; i < kolone.Length; i++)
                        e.EpColumnsData.Add(new EpH_DataTableColumnProperties { ColumnName = kolone[i], DataType = tipovi[i], Ordinal = i });
                };
                forma.EpImportExcelFormatDgv += (s, e) =>
                {
                    foreach (string kolona in kolone)
                        e.DEFAULT_COLUMNS.Add(new EpDGV_TextBoxColumn(kolona, 120, true, kolona));
                };
                // Keeps the event args so that the guid of the bulk copy can later be passed to
                // the check procedure. The handler also names the database, the target table and
                // the guid column.
                forma.EpImportExcelBulkCopyPreUpisUBazu += (s, e) =>
                {
                    bulk = e;
                    e.EpImeBaze = "HUBIE";
                    e.EpDestinationTableName = "tmp_ImportBulk";
                    e.EpBulkGuidColumnName = "Guid_Bulk";
                };
                forma.EpImportExcelKontrolaIspravnosti += (s, e) =>
                {
                    e.EpProceduraZaKontrolu = "sp_ImportCenaKontrola";
                    // Here bulk is the args captured by the pre-write handler, so the check
                    // procedure gets the guid that the bulk copy used.
                    e.EpParametriProcedure = new object[,] { { "@Guid_Bulk", bulk.EpBulkGuid } };
                };
                forma.EpImportExcelAfterAction += (s, e) => provera = e.AFTER_ACTION_DS;
                forma.Show();

                forma.butImportExcel.PerformClick();
                DataRow uvezen = ((DataView)forma.DGV_IMP.DataSource).Table.Rows[1];
                // Row 1 is the second data row (Jogurt), and its price 105.6 must come back as a
                // decimal.
                Assert.Equal(new object[] { "1008", "Jogurt 0,5l", 105.6m }, kolone.Select(k => uvezen[k]));

                Potvrdi(() => forma.butKontrolaIspravnosti.PerformClick());

                Assert.NotEqual(Guid.Empty, bulk.EpBulkGuid);
                // One status per imported row, in row order, as sp_ImportCenaKontrola returns them
                // for the Start/Baza rows.
                Assert.Equal(new[] { 1, 3, 2 }, provera.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["RowStatus"]));
                forma.Close();
            }
        }
    }
}
