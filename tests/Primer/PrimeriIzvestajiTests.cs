/*
 * Opens report screens with data shaped as their callers give it and checks what reaches the
 * Crystal report: the status-bar totals, the rows of the report's DataSet, its formula fields, and
 * the parameters of the call made when printing. The constructor points the shared connection at
 * GALROMEX for each test. Control lookups, period entry, call recording and dialog handling come
 * from the RobnoEkraniTests helpers.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Europos.Systems.Configurations;
using Robno;
using Tests.RobnoEkrani;
using Xunit;

namespace Tests.PrimeriIzvestaja
{
    /// <summary>The reports a document's screen opens with its data, given it as the example (Primer) gives it.</summary>
    [Collection("Baza")]
    public class PrimeriIzvestajiTests
    {
        public PrimeriIzvestajiTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("GALROMEX");
        }

        private static ReportDocument Izvestaj(Form forma)
        {
            // The viewer's ReportSource is the loaded ReportDocument, so its DataSource and
            // formula fields show what the screen handed to the report.
            return (ReportDocument)RobnoEkraniTests.Kontrola<CrystalReportViewer>(forma, "crystalReportViewer1").ReportSource;
        }

        [Fact]
        public void KarticaFIFOUzimaUlazIIskoriscenoIzRedaSaNajvecimRB()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("RB", typeof(int));
            podaci.Columns.Add("IzvornaKolicina", typeof(decimal));
            podaci.Columns.Add("SumaIskoriscenosti", typeof(decimal));
            // The rows arrive with RB 2 first and then RB 1. The totals must come from the row
            // with the larger RB (100 in, 62.5 used), whatever the row order.
            podaci.Rows.Add(2, 100m, 62.5m);
            podaci.Rows.Add(1, 100m, 40m);
            using (RptKarticaFIFO_Iskoriscenosti forma = new RptKarticaFIFO_Iskoriscenosti("[1001]", podaci))
            {
                forma.Show();
                ToolStripItemCollection ukupno = RobnoEkraniTests.Kontrola<StatusStrip>(forma, "StatusDok").Items;
                // The remainder is input minus used: 100 - 62.5 = 37.5. Each value is shown with
                // three decimals (N3) in the current culture, which is the same formatting the
                // expected values use here.
                Assert.Equal(new[] { 100m, 62.5m, 37.5m }.Select(d => d.ToString("N3")), new[] { "labUkupnoKolicina", "labUkupnoIskorisceno", "labUkupnoPreostalo" }.Select(n => ukupno[n].Text));
                forma.Close();
            }
        }

        [Fact]
        public void KnjigaUFCitaRedovePeriodaISlazeIhOpadajuce()
        {
            // Start/Baza: two incoming invoices of March 2026.
            using (RptKnjigaUF forma = new RptKnjigaUF(1, 1))
            {
                // The period helper returns the report's data set. Its lexeme row holds the chosen
                // period in lex34 as from - to.
                Assert.Equal("01.03.2026 - 31.03.2026", RobnoEkraniTests.KnjigaZaPeriod(forma, "01.03.2026", "31.03.2026").Tables["Lexeme_Report"].Rows[0]["lex34"]);
                // Choosing index 1 of comboBox1 reloads the report. Its rows are then expected in
                // descending order, with UF-2240 before UF-2201.
                RobnoEkraniTests.Kontrola<ComboBox>(forma, "comboBox1").SelectedIndex = 1;

                DataTable knjiga = ((DataSet)Izvestaj(forma).DataSource).Tables["sp_RptKnjigaUFobrazac"];
                Assert.Equal(new[] { "UF-2240", "UF-2201" }, knjiga.Rows.Cast<DataRow>().Select(r => r["BrojDostavnice_4"]));
                forma.Close();
            }
        }

        [Fact]
        public void KnjigaUFStampaPosleIzboraDrugogTipaCitaTajTip()
        {
            using (RptKnjigaUF forma = new RptKnjigaUF(1, 1))
            {
                RobnoEkraniTests.KnjigaZaPeriod(forma, "01.03.2026", "31.03.2026");
                RobnoEkraniTests.Kontrola<RControls.UI.Controls.WComboBox>(forma, "wComboBox1").SelectedIndex = 2;
                // The print button is the second button inside the first child of the vertical
                // print-button control.
                Button stampa = (Button)RobnoEkraniTests.Kontrola<Control>(forma, "wPrintButtonsVertical1").Controls[0].Controls[1];

                // Pozivi records the calls made while the click runs, and UzDijaloge closes any
                // dialog the print opens so the click can return. The recorded call must carry
                // @Avansi=True, which shows that the print reads the type chosen just before it,
                // not the type loaded first.
                Assert.Contains("@Avansi=True", RobnoEkraniTests.Pozivi(() => RobnoEkraniTests.UzDijaloge(forma, f => f.Close(), stampa.PerformClick)));
                forma.Close();
            }
        }

        [Fact]
        public void PromenaCenePredajeStavkeIZaglavljeIzvestaju()
        {
            DataSet ds = new DataSet();
            // One article row in an unnamed table. The screen is expected to hand it to the report
            // under the name sp_ImportZalihaStavkaDok_XML.
            ds.Tables.Add().Columns.Add("SifraArtikla");
            ds.Tables[0].Rows.Add("1001");
            using (RptStampaArtikalaPromenaCene forma = new RptStampaArtikalaPromenaCene(ds) { SifraOJ = 105, NazivOJ = "Magacin 105", BrDok = 345 })
            {
                forma.Show();
                ReportDocument izvestaj = Izvestaj(forma);
                // Formula field texts are Crystal string literals in single quotes. lex7 joins the
                // unit's code and name as [105] Magacin 105, and lex9 holds the document number.
                Assert.Equal(new[] { "'[105] Magacin 105'", "'345'" }, new[] { "lex7", "lex9" }.Select(f => izvestaj.DataDefinition.FormulaFields[f].Text));
                Assert.Equal("1001", ((DataSet)izvestaj.DataSource).Tables["sp_ImportZalihaStavkaDok_XML"].Rows[0]["SifraArtikla"]);
                forma.Close();
            }
        }

        [Fact]
        public void ObrisanaNivelacijaSePonovoPrikazujeSaIstimStavkama()
        {
            DataTable stavke = new DataTable();
            stavke.Columns.Add("SifraArtikla");
            stavke.Rows.Add("1001");
            using (RptStampaObrisanogDokumentaNiv forma = new RptStampaObrisanogDokumentaNiv("Nivelacija", 1234, "Maloprodaja", "1 - Operater", stavke))
            {
                forma.Show();
                ((Button)RobnoEkraniTests.Kontrola<Control>(forma, "wPrintButtonsVertical1").Controls[0].Controls[0]).PerformClick();
                ReportDocument izvestaj = Izvestaj(forma);
                // The constructor's third and fourth arguments land swapped: lex26 gets the fourth
                // argument and lex27 the third. The first two go to lex24 and lex25.
                Assert.Equal(new[] { "'Nivelacija'", "'1234'", "'1 - Operater'", "'Maloprodaja'" }, new[] { "lex24", "lex25", "lex26", "lex27" }.Select(f => izvestaj.DataDefinition.FormulaFields[f].Text));
                // The item table appears in the report's data set under the name
                // StavkeObrisanogDokNiv.
                Assert.Equal("1001", ((DataSet)izvestaj.DataSource).Tables["StavkeObrisanogDokNiv"].Rows[0]["SifraArtikla"]);
                forma.Close();
            }
        }
    }
}
