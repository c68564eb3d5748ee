/*
 * Builds the tables and settings that the document entry screen would hand to three Robno dialogs,
 * opens each one modally, and prints the fields it exposes once it closes. Each method is
 * independent and follows the same path: fill the input, pass it to the constructor, call
 * ShowDialog, then read the z-prefixed results. Nothing is shared between them except the
 * Program.Ispisi output.
 */
using System;
using System.Data;
using BibliotekaKlasa;
using Robno;

namespace Primer
{
    /// <summary>
    /// The document entry screen's part (not in this tree) for the dialogs it opens over a document.
    /// </summary>
    public static class PrimeriDok6
    {
        // The entry screen hands over the date, the option's caption and value, and the receipts of a supplier's invoice.
        public static void Dok6_FormiranjeFinalnihPrijemnihListova()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("Fk_Dokument", typeof(long));
            podaci.Columns.Add("Fk_OrgJed", typeof(int));
            podaci.Columns.Add("Sifra_OJ", typeof(int));
            podaci.Columns.Add("Naziv_OJ", typeof(string));
            podaci.Columns.Add("Fk_VrstaDokument", typeof(int));
            podaci.Columns.Add("Sifra_Alfa", typeof(string));
            podaci.Columns.Add("Naziv_VSL", typeof(string));
            podaci.Columns.Add("Broj", typeof(int));
            podaci.Columns.Add("Datum", typeof(DateTime));
            podaci.Columns.Add("Fk_VrstaRealno", typeof(int));
            podaci.Columns.Add("Fk_DokumentFakturaDobavljaca", typeof(long));
            // Values are positional, so their order must follow the column order above. Both
            // receipts carry the same Fk_DokumentFakturaDobavljaca (9001), so they belong to one
            // supplier invoice.
            podaci.Rows.Add(601L, 5, 105, "Magacin 105", 21, "PL", "Prijemni list", 15, new DateTime(2026, 11, 3), 22, 9001L);
            podaci.Rows.Add(602L, 6, 106, "Magacin 106", 21, "PL", "Prijemni list", 16, new DateTime(2026, 11, 4), 22, 9001L);
            // The arguments are the date, the option's caption, true as the option's value, and
            // the receipt rows.
            using (Dok6_FormiranjeFinalnihPrijemnihListova forma = new Dok6_FormiranjeFinalnihPrijemnihListova(new DateTime(2026, 11, 5), "Namenske fakture", true, podaci))
            {
                forma.ShowDialog();
                // zDatum is read only after ShowDialog returns and is printed as day.month.year.
                Program.Ispisi("zDatum", forma.zDatum.ToString("dd.MM.yyyy"));
                Program.Ispisi("zVrednostCheckera", forma.zVrednostCheckera);
            }
        }

        // The entry screen hands over the document, its items with the document's and the current prices, the kinds' settings, the kind and the model.
        public static void Dok6_IzmenaKalkulacijaDokumenta()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("Rb", typeof(int));
            podaci.Columns.Add("ZSDID", typeof(long));
            podaci.Columns.Add("Fk_ZSD", typeof(long));
            podaci.Columns.Add("Sifra_Prikaz", typeof(string));
            podaci.Columns.Add("Naziv", typeof(string));
            // Each concatenated segment ends in a space, so Split(' ') keeps the names apart. The
            // list has 28 names (12 + 12 + 4), and each becomes a decimal column, giving 33
            // columns in all.
            foreach (string kolona in ("Kolicina Cena_216 CenaDokument_216 Cena_217 CenaDokument_217 Cena_218 CenaDokument_218 Cena_409 CenaDokument_409 Cena_410 Cena_411 Cena_ProdajnaBezPDV "
                + "Cena_IRUC Cena_PRUC Cena_220 Cena_275 Cena_2404 CenaDokument_2404 Cena_2405 Cena_2406 Cena_2407 CenaDokument_2407 Cena_2408 Cena_2409 "
                + "Vrednost_218 Vrednost_275 Vrednost_410 Vrednost_411").Split(' '))
            {
                podaci.Columns.Add(kolona, typeof(decimal));
            }
            // The 14 decimals fill Kolicina through Cena_PRUC in order: for example Kolicina 10,
            // Cena_216 100 and Cena_411 120. The 14 decimal columns after Cena_PRUC are left as
            // DBNull because the row supplies fewer values than there are columns.
            podaci.Rows.Add(1, 11L, 11L, "1001", "Artikal A", 10m, 100m, 100m, 0m, 0m, 100m, 100m, 20m, 20m, 20m, 120m, 150m, 50m, 50m);
            podaci.Rows.Add(2, 12L, 12L, "1002", "Artikal B", 5m, 40m, 40m, 0m, 0m, 40m, 40m, 10m, 10m, 4m, 44m, 50m, 10m, 25m);
            // This settings table has columns but no rows, so no setting is given for any document
            // kind.
            DataTable konfiguracije = new DataTable();
            konfiguracije.Columns.Add("Fk_VrstaDokument", typeof(int));
            konfiguracije.Columns.Add("Tip", typeof(int));
            using (Dok6_IzmenaKalkulacijaDokumenta forma = new Dok6_IzmenaKalkulacijaDokumenta(new EpDok6_DokumentFull(), podaci, konfiguracije,
                new EpDok6_VSL { KlasaDokumentaProdaje = "m0" }, new EpDok6_KonfiguracijeVSL(konfiguracije), "N1"))
            {
                forma.ShowDialog();
                Program.Ispisi("zDaliPromena", forma.zDaliPromena);
                // The same podaci object was passed to the dialog, so any changes it made to these
                // rows show up in this output.
                Program.Ispisi("Podaci", podaci);
            }
        }

        // The entry screen hands over the disputed warehouse order, its document, description and comment, the kinds' settings and its kind (11: no new order).
        public static void Dok6_WMSResolve()
        {
            DataTable konfiguracije = new DataTable();
            konfiguracije.Columns.Add("Fk_VrstaDokument", typeof(int));
            konfiguracije.Columns.Add("Tip", typeof(int));
            // Tip is an int column, so the enum value is cast. The row ties the setting to kind
            // 11, the same kind passed as the last constructor argument below.
            konfiguracije.Rows.Add(11, (int)Enum_VrstaKonfiguracijeDokumenta.WMS_KI_ResenjeNoviNalogSaIstimStavkama);
            using (Dok6_WMSResolve forma = new Dok6_WMSResolve(7001L, 501L, "Nalog 15/2026", "Sporne stavke", new EpDok6_KonfiguracijeVSL(konfiguracije), 11))
            {
                forma.ShowDialog();
                Program.Ispisi("zVratioResenje", forma.zVratioResenje);
                Program.Ispisi("zVratioFkDokument", forma.zVratioFkDokument);
            }
        }
    }
}
