using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Robno;

namespace Primer
{
    /// <summary>The callers' part for the reports of Robno that a document's screen opens with its data.</summary>
    public static class PrimeriIzvestaji
    {
        // The FIFO card of an incoming item: its description and the rows of its use, computed by the caller.
        public static void RptKarticaFIFO_Iskoriscenosti()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("RB", typeof(int));
            foreach (string kolona in new[] { "KolicinaStavke", "CenaStavke", "KolicinaIskorisceno", "CenaIskorisceno" })
                podaci.Columns.Add(kolona, typeof(decimal));
            podaci.Columns.Add("Fk_Dokument", typeof(long));
            podaci.Columns.Add("Fk_VrstaDokument", typeof(int));
            podaci.Columns.Add("Naziv_VrstaDokument");
            podaci.Columns.Add("VSL");
            podaci.Columns.Add("Broj", typeof(long));
            podaci.Columns.Add("Datum", typeof(DateTime));
            podaci.Columns.Add("Fk_ZSD", typeof(long));
            foreach (string kolona in new[] { "IzvornaKolicina", "SumaIskoriscenosti", "Preostalo" })
                podaci.Columns.Add(kolona, typeof(decimal));
            podaci.Columns.Add("OpisDokumenta");
            podaci.Columns.Add("D_Ins", typeof(DateTime));
            podaci.Rows.Add(1, 40m, 120.5m, 40m, 120.5m, 501L, 6, "Otpremnica", "OTP", 17L, new DateTime(2026, 3, 2), 9001L, 100m, 40m, 60m, "Otpremnica 17", new DateTime(2026, 3, 2));
            podaci.Rows.Add(2, 22.5m, 120.5m, 22.5m, 120.5m, 502L, 6, "Otpremnica", "OTP", 18L, new DateTime(2026, 3, 9), 9002L, 100m, 62.5m, 37.5m, "Otpremnica 18", new DateTime(2026, 3, 9));
            RptKarticaFIFO_Iskoriscenosti forma = new RptKarticaFIFO_Iskoriscenosti("[1001] Brasno T-500 1kg / ulaz 2026-03-01, 100", podaci);
            forma.ShowDialog();
            Program.Ispisi("Prikazani redovi", ((DataView)((DataGridView)forma.Controls.Find("gridStavke", true)[0]).DataSource).ToTable());
            Program.Ispisi("Ukupno", string.Join(" ", ((StatusStrip)forma.Controls.Find("StatusDok", true)[0]).Items.Cast<ToolStripItem>().Select(s => s.Text)));
        }

        // The input VAT book: setting 2961's value (archive and ordinal column in the raw export) and the book kind (1 Serbia).
        public static void RptKnjigaUF()
        {
            RptKnjigaUF forma = new RptKnjigaUF(1, 1);
            forma.ShowDialog();
            IspisiIzvestaj(forma);
        }

        // The items of an imported invoice with their changed prices, with the unit and document number.
        public static void RptStampaArtikalaPromenaCene()
        {
            DataSet ds = new DataSet();
            DataTable stavke = ds.Tables.Add();
            stavke.Columns.Add("SifraArtikla");
            stavke.Columns.Add("NazivArtikla");
            stavke.Columns.Add("StaraCena", typeof(decimal));
            stavke.Columns.Add("NovaCena", typeof(decimal));
            stavke.Rows.Add("1001", "Brasno T-500 1kg", 89.99m, 94.99m);
            stavke.Rows.Add("1002", "Secer 1kg", 119.00m, 124.50m);
            RptStampaArtikalaPromenaCene forma = new RptStampaArtikalaPromenaCene(ds) { SifraOJ = 105, NazivOJ = "Magacin 105", BrDok = 345 };
            forma.ShowDialog();
            IspisiIzvestaj(forma);
        }

        // A deleted price-level document: its kind, number, analytics, operator and items.
        public static void RptStampaObrisanogDokumentaNiv()
        {
            DataTable stavke = new DataTable();
            stavke.Columns.Add("SifraArtikla");
            stavke.Columns.Add("NazivArtikla");
            stavke.Columns.Add("Kolicina", typeof(decimal));
            stavke.Columns.Add("StaraCena", typeof(decimal));
            stavke.Columns.Add("NovaCena", typeof(decimal));
            stavke.Rows.Add("1001", "Brasno T-500 1kg", 12m, 89.99m, 94.99m);
            RptStampaObrisanogDokumentaNiv forma = new RptStampaObrisanogDokumentaNiv("Nivelacija", 1234, "Maloprodaja", "1 - Operater", stavke) { OrgJedinica = "[105] Magacin 105" };
            forma.ShowDialog();
            IspisiIzvestaj(forma);
        }

        /// <summary>Prints the report the form's viewer shows, as the Crystal stand-in keeps it: formulas and data.</summary>
        private static void IspisiIzvestaj(Form forma)
        {
            ReportDocument izvestaj = ((CrystalDecisions.Windows.Forms.CrystalReportViewer)forma.Controls.Find("crystalReportViewer1", true)[0]).ReportSource as ReportDocument;
            Program.Ispisi("Izvestaj", izvestaj == null ? "-" : izvestaj.GetType().Name);
            if (izvestaj == null)
                return;
            foreach (FormulaFieldDefinition formula in izvestaj.DataDefinition.FormulaFields.Where(f => f.Text.Length > 0))
                Program.Ispisi(formula.Name, formula.Text);
            foreach (DataTable tabela in (izvestaj.DataSource as DataSet)?.Tables.Cast<DataTable>() ?? Enumerable.Empty<DataTable>())
                Program.Ispisi(tabela.TableName, tabela);
        }
    }
}
