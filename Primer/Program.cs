/*
 * Maps a name given on the command line to one of the example routines, starts the session from
 * the application settings and then runs that routine, which prints what the classes hand back
 * through the two Ispisi overloads. Main checks the argument before any Windows Forms setup or
 * session start, so a missing or unknown name only prints the list of accepted names and ends the
 * process with exit code 2. The session is set before the routine runs, so anything the routine
 * reads from it is already in place.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Primer
{
    /// <summary>
    /// The callers' part for the classes that only modules outside this tree open: after the start's
    /// session, creates the class named on the command line with a few rows of input and the events its
    /// callers handle, shows it and prints what it hands back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Names are matched ignoring case, so "otkazikomisioniranja" runs the same routine as
        /// "OtkaziKomisioniranja"; two equal keys here would make the initializer's Add throw when
        /// the type is first used.
        /// </summary>
        private static readonly Dictionary<string, Action> primeri = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase)
        {
            { "Dok6_FormiranjeFinalnihPrijemnihListova", PrimeriDok6.Dok6_FormiranjeFinalnihPrijemnihListova },
            { "Dok6_IzmenaKalkulacijaDokumenta", PrimeriDok6.Dok6_IzmenaKalkulacijaDokumenta },
            { "Dok6_WMSResolve", PrimeriDok6.Dok6_WMSResolve },
            { "EpH_CalendarControl", PrimeriPlaner.EpH_CalendarControl },
            { "frmIzborDobavljacaTrebovanje_WELBELOR", PrimeriDijalozi.frmIzborDobavljacaTrebovanje_WELBELOR },
            { "frmKontrolaPrijema_UpisNeucitanih", PrimeriDijalozi.frmKontrolaPrijema_UpisNeucitanih },
            { "frmLokacijaOtpremeKomision", PrimeriDijalozi.frmLokacijaOtpremeKomision },
            { "frmModelResavanja", PrimeriDijalozi.frmModelResavanja },
            { "frmPoslednjeTrebovanje", PrimeriRobno.frmPoslednjeTrebovanje },
            { "FrmNeraspoloziveZalihe_KopiranjeStavki", PrimeriRobno.FrmNeraspoloziveZalihe_KopiranjeStavki },
            { "frmRaspakivanjeOj", PrimeriRobno.frmRaspakivanjeOj },
            { "OtkaziKomisioniranja", PrimeriRobno.OtkaziKomisioniranja },
            { "FakturisanjeEvidencijaUgovoraZakup", PrimeriRobno.FakturisanjeEvidencijaUgovoraZakup },
            { "EpH_Kalkulacija_Grid_TLP_Unos", PrimeriKalkulacija.EpH_Kalkulacija_Grid_TLP_Unos },
            { "EpH_Kalkulacija_MasovnaPromenaCenaSummary", PrimeriKalkulacija.EpH_Kalkulacija_MasovnaPromenaCenaSummary },
            { "EpH_ImportLargeExcelBulkCopyBase", PrimeriKalkulacija.EpH_ImportLargeExcelBulkCopyBase },
            { "EpH_DGV_Sort_Filter_Component", PrimeriKontrole.EpH_DGV_Sort_Filter_Component },
            { "EpH_DateTimePicker", PrimeriKontrole.EpH_DateTimePicker },
            { "EpH_NumericUpDown", PrimeriKontrole.EpH_NumericUpDown },
            { "EpH_AutoCompletePickerMS", PrimeriKontrole.EpH_AutoCompletePickerMS },
            { "EpH_ToastNotifikacija", PrimeriKontrole.EpH_ToastNotifikacija },
            { "RptKarticaFIFO_Iskoriscenosti", PrimeriIzvestaji.RptKarticaFIFO_Iskoriscenosti },
            { "RptKnjigaUF", PrimeriIzvestaji.RptKnjigaUF },
            { "RptStampaArtikalaPromenaCene", PrimeriIzvestaji.RptStampaArtikalaPromenaCene },
            { "RptStampaObrisanogDokumentaNiv", PrimeriIzvestaji.RptStampaObrisanogDokumentaNiv },
        };

        [STAThread]
        public static void Main(string[] args)
        {
            Action primer;
            // The length check comes first so args[0] is never read from an empty array; an
            // unknown name leaves primer null and takes the same branch.
            if (args.Length < 1 || !primeri.TryGetValue(args[0], out primer))
            {
                // Prints every accepted name, joined with commas, to standard error.
                Console.Error.WriteLine("Primer.exe <ime>   (" + string.Join(", ", primeri.Keys) + ")");
                Environment.Exit(2);
                return;
            }
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once the first window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Runs before the chosen routine, so the session state it sets is in place when the
            // routine opens its class.
            Start.Program.PostaviSesiju(ConfigurationManager.AppSettings);
            primer();
        }

        /// <summary>Prints what a class hands back: a line of text.</summary>
        public static void Ispisi(string sta, object vrednost)
        {
            // A null value prints as nothing after the colon, because string concatenation treats
            // null as empty.
            Console.WriteLine(sta + ": " + vrednost);
        }

        /// <summary>Prints what a class hands back: a table's columns and rows, tab-separated.</summary>
        public static void Ispisi(string sta, DataTable tabela)
        {
            // A null table prints a count of 0 and no header, then returns.
            Console.WriteLine(sta + " (" + (tabela == null ? 0 : tabela.Rows.Count) + "):");
            if (tabela == null)
            {
                return;
            }
            Console.WriteLine(string.Join("\t", tabela.Columns.Cast<DataColumn>().Select(k => k.ColumnName)));
            foreach (DataRow red in tabela.Rows)
            {
                // Cell values are joined in column order; DBNull prints as an empty field, since
                // its ToString is empty.
                Console.WriteLine(string.Join("\t", red.ItemArray));
            }
        }
    }
}
