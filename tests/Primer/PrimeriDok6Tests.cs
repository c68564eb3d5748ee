/*
 * Drives two dialogs of the document entry screen as a user would. Each dialog is built with a
 * small DataTable shaped like what its caller passes, shown, filled through its controls and
 * saved, and then its public results are checked. The question a save asks is answered yes by a
 * timer that polls the open forms while the button's click is still running.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;
using Robno;
using Xunit;

namespace Tests.Primer
{
    /// <summary>
    /// The dialogs that the document entry screen opens over a document, given its data as the
    /// example (Primer) gives it; their question is answered yes as it opens.
    /// </summary>
    [Collection("Baza")]
    public class PrimeriDok6Tests
    {
        /// <summary>
        /// Searches the form's whole control tree for the name. First throws when nothing matches,
        /// so a renamed control fails the test at once.
        /// </summary>
        private static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        /// <summary>
        /// The click opens a modal message box and blocks until it closes. The WinForms timer keeps
        /// ticking inside that modal loop, finds the newest MessageBoxForm by its type name and
        /// sets its DialogResult, which closes it.
        /// </summary>
        private static void PotvrdiDa(Button dugme)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form pitanje = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm");
                if (pitanje != null) pitanje.DialogResult = DialogResult.Yes;
            };
            t.Start();
            dugme.PerformClick();
            // Stopping the timer once the click returns keeps it from answering dialogs that open
            // later.
            t.Stop();
        }

        [Fact]
        public void FinalniPrijemniListoviVracajuDatumPoUpisu()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("Fk_DokumentFakturaDobavljaca", typeof(long));
            podaci.Rows.Add(9001L);
            // The constructor starts from 5 November. The typed date below is 7 November, so
            // zDatum must show the typed date, not the starting one.
            using (Dok6_FormiranjeFinalnihPrijemnihListova forma = new Dok6_FormiranjeFinalnihPrijemnihListova(new DateTime(2026, 11, 5), "", false, podaci))
            {
                forma.Show();
                // The date is typed as text in day.month.year order, and 07.11.2026 must come back
                // as 7 November.
                Kontrola<Control>(forma, "EdDatum").Text = "07.11.2026";
                PotvrdiDa(Kontrola<Button>(forma, "butFormiranjeDok"));

                Assert.Equal(new DateTime(2026, 11, 7), forma.zDatum);
            }
        }

        /// <summary>
        /// Start/Baza: the procedure answers document 501 for accepting the found state.
        /// </summary>
        [Fact]
        public void WMSResolveVracaResenjeIDokumentProcedure()
        {
            DataTable konfiguracije = new DataTable();
            konfiguracije.Columns.Add("Fk_VrstaDokument", typeof(int));
            konfiguracije.Columns.Add("Tip", typeof(int));
            // One configuration row for document type 11, of the kind that allows a new order with
            // the same items. The matching radio button is still expected to be disabled.
            konfiguracije.Rows.Add(11, (int)Enum_VrstaKonfiguracijeDokumenta.WMS_KI_ResenjeNoviNalogSaIstimStavkama);
            using (Dok6_WMSResolve forma = new Dok6_WMSResolve(7001L, 501L, "", "", new EpDok6_KonfiguracijeVSL(konfiguracije), 11))
            {
                forma.Show();
                Assert.False(Kontrola<RadioButton>(forma, "rNoviNalogIsteStavke").Enabled);
                PotvrdiDa(Kontrola<Button>(forma, "butSacuvaj"));

                // The saved solution is 0, and the document handed back is the one the procedure
                // answered, 501.
                Assert.Equal(0, forma.zVratioResenje);
                Assert.Equal(501L, forma.zVratioFkDokument);
            }
        }
    }
}
