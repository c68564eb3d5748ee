/*
 * Opens three dialogs with the data their callers would hand over and prints what comes back. The
 * price entry dialog gets a price list and an article, and learns through its SetCustomProcedure
 * event which procedures, with which parameters, give the calculation elements and tax rates. The
 * summary dialog gets a table of marked articles, which is printed again after it closes. The
 * Excel import gets the file path, the column layout, the bulk copy target and the check and write
 * procedures through its events. The check and write handlers read the bulk copy's guid from its
 * event arguments, so the bulk copy event must fire before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using evveVel;

namespace Primer
{
    /// <summary>
    /// The price entry (calculation) dialog, the mass price change summary and the Excel import base with its bulk
    /// copy, given what their callers hand over.
    /// </summary>
    public static class PrimeriKalkulacija
    {
        // The price list screen hands over the price list and the article with the day the new price is valid from,
        // names the procedures of the calculation elements and tax rates and reads the entered calculation.
        public static void EpH_Kalkulacija_Grid_TLP_Unos()
        {
            EpH_CustomPodatak cenovnik = new EpH_CustomPodatak { ID = 3, Sifra = "3", Naziv = "Maloprodajni cenovnik" };
            EpH_CustomPodatak artikal = new EpH_CustomPodatak { ID = 7, Sifra = "1007", Naziv = "Mleko 1l", DodatniPodatak3 = "kom" };
            // Both records are kept in locals because the handler below reuses their IDs as
            // procedure parameters.
            using (EpH_Kalkulacija_Grid_TLP_Unos forma = new EpH_Kalkulacija_Grid_TLP_Unos(new EpH_PodaciCenovnikArtikalInsUpd(cenovnik, artikal, 0, DateTime.Today)))
            {
                forma.EpH_Kalkulacija_Grid_TLP_SetCustomProcedure += (s, e) =>
                {
                    // Both procedures get the price list's ID, 3, and the article's ID, 7, from
                    // the records built above.
                    e.XNazivProcedureKalkulacija = "sp_KalkulativniElementiArtikla";
                    e.XNazivPorcedurePoreskeStope = "sp_PoreskeStopeArtikla";
                    e.XParametriProcedureKalkulacija = new object[,] { { "@Fk_Cenovnik", cenovnik.ID }, { "@Fk_Artikal", artikal.ID } };
                    e.XParametriPorcedurePoreskeStope = new object[,] { { "@Fk_Artikal", artikal.ID } };
                    e.FkCenovnik = cenovnik.ID;
                    e.FkArtikal = artikal.ID;
                    e.Datum = DateTime.Today;
                    e.DozvoliPromenuMpVp = true;
                };
                // Prints the calculation at the dialog's pre-write check.
                forma.EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa += (s, e) => Program.Ispisi("ProveraPreUpisa", e.XKalkulacija);
                Program.Ispisi("DialogResult", forma.ShowDialog());
                Program.Ispisi("MozeSacuvaj", forma.MozeSacuvaj);
                Program.Ispisi("EpH_UnetaKalkulacija", forma.EpH_UnetaKalkulacija);
            }
        }

        // The mass price change hands over the articles it would change, marked; the user confirms or leaves.
        public static void EpH_Kalkulacija_MasovnaPromenaCenaSummary()
        {
            DataTable artikli = new DataTable();
            foreach (string kolona in new[] { "id", "fk_artikal", "sifra", "naziv", "opis" })
                artikli.Columns.Add(kolona);
            artikli.Columns.Add("Oznaci", typeof(bool));
            artikli.Rows.Add("1", "7", "1007", "Mleko 1l", "MPC 144,00 -> 158,40", true);
            artikli.Rows.Add("2", "8", "1008", "Jogurt 0,5l", "MPC 96,00 -> 105,60", true);
            artikli.Rows.Add("3", "9", "1009", "Hleb beli 500g", "MPC 72,00 -> 79,20", true);
            using (EpH_Kalkulacija_MasovnaPromenaCenaSummary forma = new EpH_Kalkulacija_MasovnaPromenaCenaSummary(artikli, "", ""))
            {
                Program.Ispisi("DialogResult", forma.ShowDialog());
                // Printed after the dialog closes, so the output shows the table as the dialog
                // left it, with each row's Oznaci value.
                Program.Ispisi("Artikli", artikli);
            }
        }

        // An import screen names the file's columns and their types, the grid's columns, the bulk copy's table and
        // the procedures that check and write the copied rows. The file: the second argument, else a small one.
        public static void EpH_ImportLargeExcelBulkCopyBase()
        {
            string[] argumenti = Environment.GetCommandLineArgs();
            // The program path is the first command-line entry, so a file is taken only when at
            // least three entries are given. For example, "Primer.exe X prices.xlsx" gives the
            // full path of prices.xlsx.
            string fajl = argumenti.Length > 2 ? Path.GetFullPath(argumenti[2]) : Path.Combine(Path.GetTempPath(), "PrimerCene.xlsx");
            if (argumenti.Length <= 2)
            {
                using (ClosedXML.Excel.XLWorkbook knjiga = new ClosedXML.Excel.XLWorkbook())
                {
                    // The header lands in row 1, and the three articles land in rows 2 to 4 under
                    // Sifra, Naziv and Cena.
                    knjiga.AddWorksheet("Cene").Cell(1, 1).InsertData(new[] { new object[] { "Sifra", "Naziv", "Cena" },
                        new object[] { "1007", "Mleko 1l", 158.4 }, new object[] { "1008", "Jogurt 0,5l", 105.6 }, new object[] { "1009", "Hleb beli 500g", 79.2 } });
                    knjiga.SaveAs(fajl);
                }
            }
            // The three arrays are read by the same index and must stay the same length, one entry
            // per file column.
            string[] kolone = { "Sifra", "Naziv", "Cena" };
            Type[] tipovi = { typeof(string), typeof(string), typeof(decimal) };
            string[] leksemeKolona = { "25", "26", "316" };
            // Stays null until the bulk copy event has run.
            EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs bulk = null;
            using (EpH_ImportLargeExcelBulkCopyBase forma = new EpH_ImportLargeExcelBulkCopyBase())
            {
                forma.EpImportExcelClick += (s, e) => e.EpImportFilePath = fajl;
                forma.EpImportExcelFormatImportTable += (s, e) =>
                {
                    for (int i = 0; i < kolone.Length; i++)
                        e.EpColumnsData.Add(new EpH_DataTableColumnProperties { ColumnName = kolone[i], DataType = tipovi[i], Ordinal = i });
                };
                forma.EpImportExcelFormatDgv += (s, e) =>
                {
                    for (int i = 0; i < kolone.Length; i++)
                        e.DEFAULT_COLUMNS.Add(new EpDGV_TextBoxColumn(BazneFunkcije.bfMojCaption(leksemeKolona[i]), 120, true, kolone[i]));
                };
                forma.EpImportExcelBulkCopyPreUpisUBazu += (s, e) =>
                {
                    // Kept so the check and write handlers can send this copy's guid as
                    // @Guid_Bulk.
                    bulk = e;
                    e.EpImeBaze = "HUBIE";
                    e.EpDestinationTableName = "tmp_ImportBulk";
                    e.EpBulkGuidColumnName = "Guid_Bulk";
                    Program.Ispisi("Bulk copy (" + e.EpAkcija + ")", ((DataView)forma.DGV_IMP.DataSource).ToTable());
                };
                forma.EpImportExcelKontrolaIspravnosti += (s, e) =>
                {
                    // If this handler ran before the bulk copy event, bulk would still be null
                    // here.
                    Program.Ispisi("GUID_BULK", bulk.EpBulkGuid);
                    e.EpProceduraZaKontrolu = "sp_ImportCenaKontrola";
                    e.EpParametriProcedure = new object[,] { { "@Guid_Bulk", bulk.EpBulkGuid } };
                };
                forma.EpImportExcelUpis_u_Bazu += (s, e) =>
                {
                    Program.Ispisi("GUID_BULK", bulk.EpBulkGuid);
                    e.EpProceduraZaUpis = "sp_ImportCenaUpis";
                    e.EpParametriProcedure = new object[,] { { "@Guid_Bulk", bulk.EpBulkGuid } };
                };
                // The first result table is printed, or null when the procedure returned no
                // tables.
                forma.EpImportExcelAfterAction += (s, e) => Program.Ispisi("AfterAction " + e.EpH_Akcija, e.AFTER_ACTION_DS.Tables.Count > 0 ? e.AFTER_ACTION_DS.Tables[0] : null);
                forma.ShowDialog();
                Program.Ispisi("IMPORTED_FILE_NAME", forma.IMPORTED_FILE_NAME);
            }
        }
    }
}
