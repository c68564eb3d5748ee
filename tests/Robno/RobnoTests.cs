using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BazneKlase;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Europos;
using Europos.Systems.Configurations;
using Robno;
using Xunit;

namespace Tests.RobnoEkrani
{
    /// <summary>
    /// The goods screens opened as the program opens them, reading through the SQL Server
    /// stand-in (which answers with no rows).
    /// </summary>
    [Collection("Baza")]
    public class RobnoEkraniTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with the shared
        /// connection pointed at HUBIE. Tests that also need Setuj.pConnectionString copy it from
        /// here themselves.
        /// </summary>
        public RobnoEkraniTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        /// <summary>
        /// Searches the whole control tree and casts the first match. First throws when no control
        /// has that name, and the cast throws when the type differs, so a renamed or retyped
        /// control fails the test at the lookup.
        /// </summary>
        internal static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        [Fact]
        public void ObracunPosRacunaSeOtvaraSaFilteromOtkljucanih()
        {
            using (FrmObracunPosRacuna forma = new FrmObracunPosRacuna())
            {
                forma.Show();
                ComboBox zakljucan = Kontrola<ComboBox>(forma, "cboZakljucan");

                // The lock filter is expected to offer two choices and to open on the first one.
                // The combo named cbo756 is expected to have no items.
                Assert.Equal(2, zakljucan.Items.Count);
                Assert.Equal(0, zakljucan.SelectedIndex);
                Assert.Empty(Kontrola<ComboBox>(forma, "cbo756").Items);
                forma.Close();
            }
        }

        [Fact]
        public void ObracunPosRacunaCrtaUcitaneObracuneIIzlazZatvaraEkran()
        {
            // tests/Baza: unit 12 (id 120) has two settlements.
            FrmObracunPosRacuna forma = new FrmObracunPosRacuna();
            forma.Show();
            RControls.UI.Controls.WConsult.WConsult orgJed = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsOrgJed");
            // The unit code is typed and Popuni fills the field from it. Every test here does this
            // before applying a filter by unit.
            orgJed.wEditBox1.Text = "12";
            orgJed.Popuni();
            Kontrola<Button>(forma, "butPrimeniPonistiObracun").PerformClick();
            DataGridView obracuni = Kontrola<DataGridView>(forma, "gridObracun");

            Assert.Equal(2, obracuni.Rows.Count);
            // Drawing the grid to a bitmap runs its painting code over the two loaded rows, so an
            // exception while painting them fails the test. The bitmap is disposed right after.
            using (System.Drawing.Bitmap slika = new System.Drawing.Bitmap(obracuni.Width, obracuni.Height))
            {
                obracuni.DrawToBitmap(slika, new System.Drawing.Rectangle(0, 0, obracuni.Width, obracuni.Height));
            }
            Kontrola<Button>(forma, "butIzlaz").PerformClick();
            Assert.True(forma.IsDisposed);
        }

        [Fact]
        public void PredprijemRobePregledListaPredprijeme()
        {
            // tests/Baza: two pre-receipts of unit 12, the second closed by receipt 8801.
            using (frmPredprijemRobePregled forma = new frmPredprijemRobePregled())
            {
                forma.Show();
                // btnUpis loads the pre-receipts. Fk_DokumentPrijem is compared as text, so the
                // test does not depend on the column's type.
                Kontrola<Button>(forma, "btnUpis").PerformClick();
                DataGridView predprijemi = Kontrola<DataGridView>(forma, "datagridviewOJ");

                Assert.Equal(2, predprijemi.Rows.Count);
                Assert.Equal("8801", predprijemi.Rows[1].Cells["Fk_DokumentPrijem"].Value.ToString());
                forma.Close();
            }
        }

        [Fact]
        public void PredUtovarSeOtvaraKadGaPodesavanjeBazeDozvoljava()
        {
            // Item 6284 is 1 in the start's data (Start/Baza), which the stand-in serves.
            using (FrmPredUtovar forma = new FrmPredUtovar())
            {
                // The form is never shown, so the precondition flag is read straight after
                // construction.
                Assert.True(forma.IspunjenPreduslovZaStartovanje);
            }
        }

        [Fact]
        public void PredUtovarIzabranomMagacinuILinijiCitaNalogIDokumenta()
        {
            // tests/Baza: warehouse 12 (id 120) and route 7 (id 70) have order 44 and two documents
            // of the ticked document type 31.
            using (FrmPredUtovar forma = new FrmPredUtovar())
            {
                forma.Show();
                // wDatum is reached as a plain Control, so its Text is set without knowing its
                // concrete type.
                Kontrola<Control>(forma, "wDatum").Text = "2026-03-15";
                RControls.UI.Controls.WConsult.WConsult orgJed = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsOrgJed");
                orgJed.wEditBox1.Text = "12";
                orgJed.Popuni();
                // Start/Baza: routes 7 and 8; the one picked from the list is read.
                Assert.Equal(new[] { "7", "8" }, Browse(Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsLinija").wButton1.PerformClick, null, true, "7"));

                // Picking route 7 in the browse is enough to load order 44 and its documents; no
                // other button is clicked.
                Assert.Equal("44", Kontrola<Label>(forma, "labBrojNaloga").Text);
                DataGridView dokumenta = Kontrola<DataGridView>(forma, "gridDokumenta");
                Assert.Equal(2, dokumenta.Rows.Count);

                // Capacity 5000 less 1200 on the order: each tick (800, then 3500) shows at once in full.
                Label raspolozivo = Kontrola<Label>(forma, "labKG");
                // Capacity 5000 less 1200 on the order leaves 3800. Ticking the first document
                // (800) gives 3000, and ticking the second (3500) then gives -500. The sign of the
                // expected value chooses the row: positive takes row 0, negative takes row 1.
                foreach (decimal ocekivano in new[] { 3000m, -500m })
                {
                    dokumenta.CurrentCell = dokumenta.Rows[ocekivano > 0 ? 0 : 1].Cells["Oznaci"];
                    // OnCellContentClick is protected, so it is invoked by reflection with the
                    // current cell's column and row. This raises CellContentClick as a click on
                    // the Oznaci check box would.
                    typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dokumenta, new object[] { new DataGridViewCellEventArgs(dokumenta.CurrentCell.ColumnIndex, dokumenta.CurrentCell.RowIndex) });

                    // The expected text uses N2 in the runner's culture, like the label. The width
                    // check makes sure a negative amount, with its sign, fits the label without
                    // being cut.
                    Assert.Equal(ocekivano.ToString("N2"), raspolozivo.Text);
                    Assert.True(TextRenderer.MeasureText(raspolozivo.Text, raspolozivo.Font).Width <= raspolozivo.Width);
                }
                forma.Close();
            }
        }

        [Fact]
        public void DokumentBezModelaStampeSeNeNudiZaStampu()
        {
            using (RptStampaDokumenata forma = new RptStampaDokumenata())
            {
                // The fourth argument is the document id. Document 55 is expected to have no print
                // model, so ImaModelStampe must be false.
                forma.SetDopunskePodatke("", 0, 0, 55L, 0, "");

                Assert.False(forma.ImaModelStampe);
            }
        }

        [Fact]
        public void StampaDokumentaNaEkranuPrikazujeRedoveDokumenta()
        {
            // tests/Baza: document 5012 is of kind 6, whose print model is PrijemnicaTest, and has two rows.
            string rpt = System.IO.Path.Combine(Application.StartupPath, "ExternalReports", "PrijemnicaTest.rpt");
            // An empty PrijemnicaTest.rpt is written under ExternalReports, so the screen finds a
            // file for document 5012's print model. CreateDirectory does nothing if the folder
            // already exists.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(rpt));
            System.IO.File.WriteAllText(rpt, string.Empty);
            // -1 means the preview never appeared. The final assertion then fails rather than
            // passing on a count that was never read.
            int redova = -1;
            // A Windows Forms timer ticks on the UI thread while the print click's modal loop
            // runs. It can therefore reach the preview, which would otherwise block the click from
            // returning.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The preview is recognized by the CrystalReportViewer among its direct controls,
                // not by its type, and the last such open form is taken.
                Form pregled = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Any());
                if (pregled == null) return;
                // The row count comes from the first DataGridView four levels down the preview's
                // first children. This path follows how the viewer nests its controls, so a
                // different nesting throws inside the tick.
                redova = pregled.Controls[0].Controls[0].Controls[0].Controls[0].Controls.OfType<DataGridView>().First().Rows.Count;
                pregled.Close();
            };
            using (RptStampaDokumenata forma = new RptStampaDokumenata())
            {
                forma.SetDopunskePodatke("", 0, 0, 5012L, 0, "");
                forma.Show();
                // The timer starts after Show, and only a form holding a viewer matches, so the
                // screen itself is never taken for the preview.
                t.Start();
                // The first of the print buttons is the screen.
                ((Button)Kontrola<Control>(forma, "wPrintButtonsVertical1").Controls[0].Controls[0]).PerformClick();
                t.Stop();
                forma.Close();
            }

            Assert.Equal(2, redova);
        }

        [Fact]
        public void StampaOpsegaUFajlovePrikazujeNeuspeliIzvoz()
        {
            // tests/Baza: the range of document 5012 (kind 6, print model PrijemnicaTest) holds that
            // document. "No" saves each document as its own PDF; a folder named as its file (Opseg_1.pdf)
            // makes the export fail, and the failure is shown instead of the confirmation (18084).
            Setuj.pConnectionString = Setuj.epConn.ConnectionString;
            string rpt = System.IO.Path.Combine(Application.StartupPath, "ExternalReports", "PrijemnicaTest.rpt");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(rpt));
            System.IO.File.WriteAllText(rpt, string.Empty);
            // A new folder under the temp path, named by a GUID without dashes, keeps runs apart.
            // It is deleted in finally.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The range export writes the first document to Opseg_1.pdf when the name typed is
            // Opseg.pdf. A directory already standing under that name makes writing the file fail.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, "Opseg_1.pdf"));
            // Collects the text of each message box shown. Exactly one is expected: the failure,
            // not the confirmation.
            System.Collections.Generic.List<string> poruke = new System.Collections.Generic.List<string>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Only modal forms are handled. The message box, the choice with the 12883 button
                // and the save dialog each run modally over the screen.
                Form dijalog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dijalog == null) return;
                // The message box is recognized by its type name, and its text is read from the
                // private msgbox_text field by reflection.
                if (dijalog.GetType().Name == "MessageBoxForm")
                {
                    poruke.Add((string)dijalog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dijalog));
                    dijalog.Close();
                }
                else if (Sve(dijalog).OfType<Button>().Any(b => b.Text == "12883"))
                    Sve(dijalog).OfType<Button>().First(b => b.Text == "12883").PerformClick();
                else
                {
                    // Any other modal form is taken as the save dialog. The last ComboBox in its
                    // tree is the file name box; it gets Opseg.pdf in the prepared folder, and
                    // Save confirms.
                    Sve(dijalog).Last(c => c.GetType() == typeof(ComboBox)).Text = System.IO.Path.Combine(folder, "Opseg.pdf");
                    Sve(dijalog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }
            };
            // try/finally stops the timer and removes the folder even when the click or the screen
            // throws.
            try
            {
                // Unlike the earlier print tests, this one passes all six values to the
                // constructor, including a date written dd.MM.yyyy.
                using (RptStampaDokumenata forma = new RptStampaDokumenata("", 6, 139, 5012L, 120, "15.03.2026"))
                {
                    forma.Show();
                    t.Start();
                    // buttonMail starts the range print, and the timer steers it through its
                    // dialogs.
                    Kontrola<Button>(forma, "buttonMail").PerformClick();
                    t.Stop();
                    forma.Close();
                }
            }
            finally
            {
                // A second Stop covers a throw from the click, which skips the Stop inside the
                // try.
                t.Stop();
                // The delete is recursive because the folder still holds the Opseg_1.pdf
                // directory.
                System.IO.Directory.Delete(folder, true);
            }

            // Assert.Single returns the one message collected, which must name the file that could
            // not be written.
            Assert.Contains("Opseg_1.pdf", Assert.Single(poruke));
        }

        [Fact]
        public void RabatnaPolitikaSeOtvaraBezVrstaRabata()
        {
            using (ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2 forma = new ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2())
            {
                forma.Show();

                Assert.True(forma.Visible);
                // The screen is expected to open and stay visible even with no discount kinds to
                // list.
                Assert.Empty(Kontrola<ComboBox>(forma, "cboVrstaRabata").Items);
                forma.Close();
            }
        }

        [Fact]
        public void IzmenaKalkulacijeSabiraNabavnuVrednostStavki()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("Rb", typeof(int));
            podaci.Columns.Add("ZSDID", typeof(long));
            podaci.Columns.Add("Naziv", typeof(string));
            podaci.Columns.Add("Kolicina", typeof(decimal));
            podaci.Columns.Add("Cena_218", typeof(decimal));
            podaci.Columns.Add("Cena_220", typeof(decimal));
            // Quantity times Cena_218 summed: 2 x 10.5 + 3 x 4 = 21 + 12 = 33, the value ed218 is
            // expected to show.
            podaci.Rows.Add(1, 1L, "A", 2m, 10.5m, 0m);
            podaci.Rows.Add(2, 2L, "B", 3m, 4m, 0m);

            using (Dok6_IzmenaKalkulacijaDokumenta forma = new Dok6_IzmenaKalkulacijaDokumenta(null, podaci, new DataTable(), new BibliotekaKlasa.EpDok6_VSL { KlasaDokumentaProdaje = "m0" }, null, "n1"))
            {
                forma.Show();

                // The expected text uses N2 in the current culture, like the label's own text.
                Assert.Equal(33m.ToString("N2"), Kontrola<Label>(forma, "ed218").Text);
                Assert.Equal(2, Kontrola<DataGridView>(forma, "gridNormativi").Rows.Count);
                forma.Close();
            }
        }

        /// <summary>
        /// The date the screen writes (dd.MM.yyyy) goes out as that day whatever the culture.
        /// </summary>
        [Fact]
        public void FinalniPrijemniListoviSaljuDatumKakoGaEkranPise()
        {
            // The culture is set to en-US, which writes dates month first, unlike the screen's
            // dd.MM.yyyy. The original culture is put back in finally.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // The form is given 5 November 2026 and writes it into EdDatum. meConvert2DateTime
                // must turn that text back into the same day, not 11 May.
                using (Dok6_FormiranjeFinalnihPrijemnihListova forma = new Dok6_FormiranjeFinalnihPrijemnihListova(new DateTime(2026, 11, 5), "", false, new DataTable()))
                {
                    Assert.Equal(new DateTime(2026, 11, 5), forma.meConvert2DateTime(Kontrola<Control>(forma, "EdDatum").Text));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        /// <summary>
        /// The document kinds' settings are read for the user's id (user 7 has a row in tests/Baza).
        /// </summary>
        [Fact]
        public void KonfiguracijeVrstaDokumenataSeCitajuZaKorisnika()
        {
            // The active user is global, so the old id is kept and restored in finally. Later
            // tests then run as their own user.
            int korisnik = Init.AktivanKorisnik.ID;
            Init.AktivanKorisnik.ID = 7;
            try
            {
                // The helper is expected to read exactly one settings row for user 7.
                Assert.Single(new UnosDokumenataUtil.UnosDokumenataHelper().VSL_CONFIG_LIST);
            }
            finally
            {
                Init.AktivanKorisnik.ID = korisnik;
            }
        }

        /// <summary>
        /// A document kind whose sign of change is null in the database still reads the settings after it.
        /// </summary>
        [Fact]
        public void VrstaDokumentaBezZnakaPromeneCitaOstalaPodesavanja()
        {
            // A row of every column the kind reads, null but for two of its stock settings.
            DataRow Red(object vrsta)
            {
                // Makes one column for each public property of the object given. Columns.Add with
                // only a name types each column as string, so every column the kind reads exists.
                DataTable tabela = new DataTable();
                foreach (System.Reflection.PropertyInfo kolona in vrsta.GetType().GetProperties())
                {
                    tabela.Columns.Add(kolona.Name);
                }
                // Rows.Add() with no values leaves every field DBNull, the sign of change among
                // them.
                DataRow red = tabela.Rows.Add();
                // Only the two stock flags get a value, the text "1".
                red["DaLiUticeNaLager"] = "1";
                red["DaLiKontrolaZaliha"] = "1";
                return red;
            }
            UnosDokumenataUtil.CurrentVSL tekuca = new UnosDokumenataUtil.CurrentVSL();
            tekuca.SetCurrentVSL(Red(tekuca));
            UnosDokumenataUtil.KonkretnaStavkaVSL izListe = new UnosDokumenataUtil.KonkretnaStavkaVSL();
            izListe.SetCustomPodatak(Red(izListe));

            // Both flags must come out true: the null sign of change read before them must not
            // stop the later settings from being read.
            Assert.True(tekuca.DaLiUticeNaLager && tekuca.DaLiKontrolaZaliha);
            Assert.True(izListe.DaLiUticeNaLager && izListe.DaLiKontrolaZaliha);
        }

        /// <summary>
        /// The items of a document for Dok6_IzmenaKalkulacijaDokumenta: Rb, ZSDID, Fk_ZSD, then the
        /// quantity and the prices in the order of the list below.
        /// </summary>
        static DataTable PodaciKalkulacije()
        {
            DataTable podaci = new DataTable();
            podaci.Columns.Add("Rb", typeof(int));
            podaci.Columns.Add("ZSDID", typeof(long));
            podaci.Columns.Add("Fk_ZSD", typeof(long));
            foreach (string kolona in ("Kolicina Cena_216 CenaDokument_216 Cena_218 CenaDokument_218 Cena_409 CenaDokument_409 Cena_217 CenaDokument_217 Cena_220 Cena_275 Cena_410 Cena_411 "
                + "Cena_2404 CenaDokument_2404 Cena_2405 Cena_2406 Cena_2407 CenaDokument_2407 Cena_2408 Cena_2409 Cena_ProdajnaBezPDV Cena_IRUC Cena_PRUC "
                + "Vrednost_218 Vrednost_275 Vrednost_410 Vrednost_411").Split(' '))
            {
                // Every quantity, price and value column is decimal. A row added with fewer values
                // leaves the remaining columns DBNull, so the values fill Kolicina, Cena_216,
                // CenaDokument_216 and onward in list order.
                podaci.Columns.Add(kolona, typeof(decimal));
            }
            return podaci;
        }

        [Fact]
        public void IzmenaKalkulacijePreracunavaIzmenjenuCenuIUpisuje()
        {
            DataTable podaci = PodaciKalkulacije();
            // First item: quantity 10, Cena_216 and CenaDokument_216 at 100, Cena_218 and
            // CenaDokument_218 at 100, Cena_409 and CenaDokument_409 at 20. Every other column is
            // null.
            podaci.Rows.Add(1, 11L, 11L, 10m, 100m, 100m, 100m, 100m, 20m, 20m);
            podaci.Rows.Add(2, 12L, 12L, 5m, 40m, 40m, 40m, 40m, 10m, 10m);

            using (Dok6_IzmenaKalkulacijaDokumenta forma = new Dok6_IzmenaKalkulacijaDokumenta(null, podaci, new DataTable(), new BibliotekaKlasa.EpDok6_VSL { KlasaDokumentaProdaje = "m0" }, null, "n1"))
            {
                forma.Show();
                DataGridView stavke = Kontrola<DataGridView>(forma, "gridNormativi");
                // kCena_216 is the grid column for Cena_216. The edit goes through BeginEdit, the
                // editing control's text and EndEdit, as typing into the cell would.
                stavke.CurrentCell = stavke.Rows[0].Cells["kCena_216"];
                stavke.BeginEdit(true);
                stavke.EditingControl.Text = "120";
                stavke.EndEdit();
                // DoEvents runs the grid's queued handlers, so the recalculation is done before
                // the label is read.
                Application.DoEvents();

                // The invoice price 120 leaves a purchase price of 120 (no producer share): 10 x 120 + 5 x 40.
                Assert.Equal(1400m.ToString("N2"), Kontrola<Label>(forma, "ed218").Text);
                Kontrola<Button>(forma, "butSacuvaj").PerformClick();
                // zDaliPromena is expected to be true once the edited item has been saved.
                Assert.True(forma.zDaliPromena);
            }
        }

        [Fact]
        public void IzmenaKalkulacijeUpisujeIzmenjenoUcesceProizvodjaca()
        {
            // The row fills Kolicina 100, Cena_216 and CenaDokument_216 with 0.01, Cena_218 and
            // CenaDokument_218 with 0.009, the 409 pair with 20, and Cena_217 and CenaDokument_217
            // with 10. The purchase price is 0.01 x (1 - 0.10) = 0.009.
            DataTable podaci = PodaciKalkulacije();
            // An item of 0,01 with a producer share of 10 %: purchase price 0,009.
            podaci.Rows.Add(1, 11L, 11L, 100m, 0.01m, 0.01m, 0.009m, 0.009m, 20m, 20m, 10m, 10m);

            using (Dok6_IzmenaKalkulacijaDokumenta forma = new Dok6_IzmenaKalkulacijaDokumenta(null, podaci, new DataTable(), new BibliotekaKlasa.EpDok6_VSL { KlasaDokumentaProdaje = "m0" }, null, "n1"))
            {
                forma.Show();
                DataGridView stavke = Kontrola<DataGridView>(forma, "gridNormativi");
                stavke.CurrentCell = stavke.Rows[0].Cells["kCena_217"];
                stavke.BeginEdit(true);
                // 10.04m.ToString() uses the current culture, so the text parses the same way the
                // grid reads it.
                stavke.EditingControl.Text = 10.04m.ToString();
                stavke.EndEdit();
                // 0.01 x (1 - 0.1004) = 0.008996, which rounds to 0.00900 at five decimals. Only
                // Cena_217 in the source table is expected to change.
                Application.DoEvents();

                // The share 10,04 % leaves the purchase price at 0,009 to five decimals; the share alone changed.
                Assert.Equal(10.04m, podaci.Rows[0]["Cena_217"]);
                Kontrola<Button>(forma, "butSacuvaj").PerformClick();
                Assert.True(forma.zDaliPromena);
            }
        }

        [Fact]
        public void PretragaFaktureNalaziFakturuPoBrojuSaNjenimOtpremnicama()
        {
            // tests/Baza: invoice 15 of type 217001 is locked and has two delivery notes.
            using (Dok6_FakturaPretragaOtpremnica forma = new Dok6_FakturaPretragaOtpremnica())
            {
                forma.Show();
                Kontrola<Control>(forma, "EdBroj").Text = "15";
                // The invoice number is typed and applied. The header, the lock state and the
                // delivery notes are then read for that invoice.
                Kontrola<Button>(forma, "butPrimeni").PerformClick();

                Assert.Equal("Faktura VP 15/2026", Kontrola<Label>(forma, "labOpisFakture").Text);
                Assert.Equal("Zaključana", Kontrola<Label>(forma, "labZakljucan").Text);
                Assert.Equal(2, Kontrola<DataGridView>(forma, "gridNormativi").Rows.Count);
                forma.Close();
            }
        }

        /// <summary>
        /// Shows a VAT book for a period of all units and partners and returns the report's data. The
        /// start runs the program in its language's culture, where the period's dates read dd.MM.yyyy.
        /// </summary>
        internal static DataSet KnjigaZaPeriod(Form forma, string od, string doDatuma)
        {
            // The culture is switched with mePromeniKulturu to the code the start uses. Both the
            // current and the UI culture are restored in finally.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            global::EpControls.Util.Globalizacija.mePromeniKulturu("9242");
            try
            {
                forma.Show();
                RControls.UI.Controls.WPeriod.WPeriod period = Kontrola<RControls.UI.Controls.WPeriod.WPeriod>(forma, "wPeriod1");
                // DateFrom and DateUntil take text, so the dates passed in must be in the
                // dd.MM.yyyy form the switched culture reads.
                period.DateFrom = od;
                period.DateUntil = doDatuma;
                // Ticking each WConsult's check box selects all units and all partners, so no
                // single unit or partner has to be chosen.
                Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsOrgJed").wCheckBox1.Checked = true;
                Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "wConsultPartner").wCheckBox1.Checked = true;
                ((Button)Kontrola<Control>(forma, "wPrintButtonsVertical1").Controls[0].Controls[0]).PerformClick();
                // After the screen's first print button fills the embedded viewer, the report's
                // DataSource is the DataSet it was filled from, which the caller inspects.
                return (DataSet)((ReportDocument)Kontrola<CrystalReportViewer>(forma, "crystalReportViewer1").ReportSource).DataSource;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
                Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        [Fact]
        public void KnjigaIFPrikazujeRedovePeriodaSaZaglavljemIzveštaja()
        {
            // tests/Baza: two invoices of November 2026.
            using (RptKnjigaIF forma = new RptKnjigaIF())
            {
                DataSet izvestaj = KnjigaZaPeriod(forma, "01.11.2026", "30.11.2026");
                Assert.Equal(new[] { "IF-101", "IF-102" }, izvestaj.Tables["sp_RptKnjigaIFobrazac"].Rows.Cast<DataRow>().Select(r => r["BrojRacuna_3"]));
                // Lexeme_Report's lex34 carries the period as "from - to", in the dates typed.
                Assert.Equal("01.11.2026 - 30.11.2026", izvestaj.Tables["Lexeme_Report"].Rows[0]["lex34"]);
                forma.Close();
            }
        }

        [Fact]
        public void SpecifikacijaTrebovanjaImaDugmadUProzoruIPrikazujeSabraneStavke()
        {
            using (RptSpecifikacijaTrebovanjaKP forma = new RptSpecifikacijaTrebovanjaKP())
            {
                forma.Show();
                Control filter = Kontrola<Control>(forma, "panFilter");
                Control period = Kontrola<Control>(forma, "panPeriod_FLT");

                // Each named control's right edge must be inside the filter panel's client width,
                // so none is cut off at the panel's edge.
                Assert.All(new[] { "butPrimeniFilter", "butFunkcije", "butIzlaz", "MS_OJ_FLT" }, n => Assert.True(Kontrola<Control>(forma, n).Right <= filter.ClientSize.Width));
                Assert.True(Kontrola<Control>(forma, "tbDatumDo_FLT").Right <= period.ClientSize.Width);
                // EpH_SelectAll picks every unit, so applying the filter needs no unit chosen by
                // hand.
                forma.MS_OJ_FLT.EpH_SelectAll = true;
                forma.butPrimeniFilter.PerformClick();

                Assert.Equal("3", forma.tbUcitani.Text);
                // BrojStavki in the totals row is formatted invariant, so 49.5 is checked whatever
                // the decimal separator. A non-whole value shows it is a sum of quantities.
                Assert.Equal("49.5", Convert.ToDecimal(((DataTable)forma.DGV_TOTAL.DataSource).Rows[0]["BrojStavki"]).ToString(CultureInfo.InvariantCulture));
                forma.Close();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PosleIzvozaSpecifikacijeUExcelNestajePorukaSacekajte(bool bezDatuma)
        {
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (RptSpecifikacijaTrebovanjaKP forma = new RptSpecifikacijaTrebovanjaKP())
            {
                forma.Show();
                forma.MS_OJ_FLT.EpH_SelectAll = true;
                forma.butPrimeniFilter.PerformClick();
                // When bezDatuma is true, the end date is cleared after loading. The export must
                // still finish and hide the wait message.
                if (bezDatuma)
                    forma.tbDatumDo_FLT.SetObjectValue(null);
                // The save dialog gets the file's name and its Save button as it opens.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Form dijalog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dijalog == null) return;
                    // The tick stops the timer before acting, so the save dialog is answered once
                    // even if it stays open while it closes.
                    t.Stop();
                    Sve(dijalog).Last(c => c.GetType() == typeof(ComboBox)).Text = fajl;
                    Sve(dijalog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                t.Start();
                // The export is reached by raising the functions button's menu item with ID 16643
                // directly, without opening the menu.
                forma.butFunkcije.OnEpContextStripMenuItemClick(new evveVel.EpH_ContextStripMenuItemClickEventArgs(
                    new evveVel.EpH_ContextStripMenuItem(new BibliotekaKlasa.EpH_CustomPodatak { ID = 16643 })));
                t.Stop();

                Assert.True(System.IO.File.Exists(fajl));
                // molimSacekajte1 is the wait message; it must be hidden once the export returns.
                Assert.False(forma.molimSacekajte1.Visible);
                forma.Close();
            }
        }

        /// <summary>
        /// The control's controls, and theirs, in order.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Sve(Control kontrola)
        {
            // Walks the tree depth first, each control before its children, and yields lazily.
            // Each call walks the tree again.
            foreach (Control dete in kontrola.Controls)
            {
                yield return dete;
                foreach (Control unuk in Sve(dete))
                    yield return unuk;
            }
        }

        [Fact]
        public void OtkljucaniDokumentiZadrzavajuKoloneIBrojeRedovePriPonovnomUpitu()
        {
            using (EpPregledOtkljucanihDokumenata_CentralnaEvidencija forma = new EpPregledOtkljucanihDokumenata_CentralnaEvidencija())
            {
                forma.Show();
                // Apply is pressed twice. The second query must not add the columns again (35
                // stay), and the count must show that query's rows, 2.
                forma.butPrimeniFilter.PerformClick();
                forma.butPrimeniFilter.PerformClick();

                Assert.Equal(35, forma.DGV.Columns.Count);
                Assert.Equal("2", forma.tbUcitani.Text);
                forma.Close();
            }
        }

        /// <summary>
        /// Opens the picker's browse form with its "..." button and, there, ticks the rows of the
        /// codes given and ends with OK (ok false: Cancel). Returns the codes the form listed.
        /// </summary>
        private static string[] Browse(evveVel.EpH_AutoCompletePickerMS_BWS picker, bool ok, params string[] oznaci)
        {
            // Finds the picker's butBws button anywhere inside it and hands its click to the
            // general Browse, with no search text.
            return Browse(((Button)picker.Controls.Find("butBws", true)[0]).PerformClick, null, ok, oznaci);
        }

        /// <summary>
        /// Opens the multi-select drop-down as its button does, ticks the item named (null: none)
        /// and closes it.
        /// </summary>
        internal static void OtvoriIOznaci(evveVel.EpH_CheckedListBoxMS kontrola, string naziv)
        {
            // butDropDown, lista and padajuci are private fields of the control, read by
            // reflection.
            Func<string, object> polje = ime => typeof(evveVel.EpH_CheckedListBoxMS).GetField(ime, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(kontrola);
            ((Button)polje("butDropDown")).PerformClick();
            CheckedListBox lista = (CheckedListBox)polje("lista");
            // IndexOf gives -1 for a name not in the list, and SetItemChecked then throws, so a
            // wrong name fails the test.
            if (naziv != null)
                lista.SetItemChecked(lista.Items.IndexOf(naziv), true);
            ((ToolStripDropDown)polje("padajuci")).Close();
        }

        /// <summary>
        /// Opens a browse form by otvori and, there, types trazi in its search box (null: none),
        /// ticks the rows of the codes given and ends with OK (ok false: Cancel). Returns the codes
        /// the form listed.
        /// </summary>
        private static string[] Browse(Action otvori, string trazi, bool ok, params string[] oznaci)
        {
            // Set by the tick. It stays null if no browse form opened, and callers then get null
            // back.
            string[] listano = null;
            // An exception in the tick is kept here and rethrown after otvori returns, so it fails
            // the test on the test's own call.
            Exception greska = null;
            System.Windows.Forms.Timer tajmer = new System.Windows.Forms.Timer { Interval = 50 };
            tajmer.Tick += (s, e) =>
            {
                // Only the first open EpH_BwsBaseForm is handled.
                evveVel.EpH_BwsBaseForm forma = Application.OpenForms.OfType<evveVel.EpH_BwsBaseForm>().FirstOrDefault();
                if (forma == null) return;
                // Stopped before acting, so the same form is not handled twice while its buttons
                // close it.
                tajmer.Stop();
                try
                {
                    // Single requires the form to have exactly one search box and exactly one grid
                    // among its direct controls.
                    if (trazi != null) forma.Controls.OfType<evveVel.EpH_TextBoxGlobal>().Single().Text = trazi;
                    DataGridView dgv = forma.Controls.OfType<DataGridView>().Single();
                    // The codes are read as text from column 1 of each row. Column 0 is the one
                    // clicked below to tick rows.
                    listano = dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
                    // Each code is ticked by a click on column 0 of its row. The row index comes
                    // from the listed codes, so the order in which the form lists them does not
                    // matter.
                    foreach (string sifra in oznaci)
                        typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, Array.IndexOf(listano, sifra)) });
                    (ok ? forma.AcceptButton : forma.CancelButton).PerformClick();
                }
                catch (Exception ex)
                {
                    greska = ex;
                    // Closing the form ends its modal loop, so otvori returns and the saved
                    // exception can be thrown.
                    forma.Close();
                }
            };
            tajmer.Start();
            otvori();
            tajmer.Stop();
            if (greska != null) throw greska;
            return listano;
        }

        /// <summary>
        /// What the SQL Server stand-in prints of the calls the action sends.
        /// </summary>
        internal static string Pozivi(Action radnja)
        {
            // Console output is process-wide. The old writer is restored in finally even when the
            // action throws, and the captured text is returned only when it does not throw.
            System.IO.StringWriter log = new System.IO.StringWriter();
            System.IO.TextWriter konzola = Console.Out;
            Console.SetOut(log);
            try { radnja(); } finally { Console.SetOut(konzola); }
            return log.ToString();
        }

        [Fact]
        public void NabavkaProdajaLagerBrowseNudiJediniceVrstaEkranaAUpitSaljeOznacene()
        {
            // Start/Baza: units 105, 106 (VP), 201 (MP), 301 (PR); tests/Baza: the kinds VP and MP.
            Init.AktivnaGodina.BrojGodine = 2026;
            using (EpPregledNabavkeProdajeILagera365 forma = new EpPregledNabavkeProdajeILagera365())
            {
                forma.Show();
                // The browse lists only the units of the screen's kinds: 105, 106 and 201, but not
                // 301. It ticks 105 and 201 and confirms.
                Assert.Equal(new[] { "105", "106", "201" }, Browse(forma.MS_OJ_FLT, true, "105", "201"));

                Assert.Equal("[105] Magacin 105, [201] Prodavnica 201", forma.MS_OJ_FLT.SELECTED_STRING);
                // @OrgJed must carry two rows with 5 and 7 as their first values. The regex allows
                // any filling after each of them.
                Assert.Matches(@"@OrgJed=\[\(5,[ ,]*\), \(7,[ ,]*\)\]", Pozivi(() => forma.butPrimeniFilter.PerformClick()));
                forma.Close();
            }
        }

        [Fact]
        public void NabavkaProdajaLagerSveVrsteSaljePraznuListuAOznacenaVrstaGaIskljucuje()
        {
            // tests/Baza: the kinds VP (1), MP (2) and KO (3); an empty @VrstaOJ is every kind.
            Init.AktivnaGodina.BrojGodine = 2026;
            using (EpPregledNabavkeProdajeILagera365 forma = new EpPregledNabavkeProdajeILagera365())
            {
                forma.Show();
                evveVel.EpH_CheckedListBoxMS vrste = forma.MS_VrstaOJ_FLT;
                // chkSve is private. Holding it lets the test turn "all" on and off directly.
                CheckBox sve = (CheckBox)typeof(evveVel.EpH_CheckedListBoxMS).GetField("chkSve", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(vrste);
                Func<string> primeni = () => Pozivi(() => forma.butPrimeniFilter.PerformClick());

                // The opened list shows all its kinds.
                ((Button)typeof(evveVel.EpH_CheckedListBoxMS).GetField("butDropDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(vrste)).PerformClick();
                // DoEvents lets the drop-down lay out before the list is measured.
                Application.DoEvents();
                CheckedListBox lista = (CheckedListBox)typeof(evveVel.EpH_CheckedListBoxMS).GetField("lista", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(vrste);
                // The last item's bottom must fall inside the list's client area, so every kind
                // shows without scrolling.
                Assert.InRange(lista.GetItemRectangle(lista.Items.Count - 1).Bottom, 1, lista.ClientSize.Height);
                sve.Checked = false;
                OtvoriIOznaci(vrste, "Maloprodaja");
                // With "all" off and only Maloprodaja ticked, @VrstaOJ carries one row, 2.
                Assert.Matches(@"@VrstaOJ=\[\(2,[ ,]*\)\]", primeni());
                sve.Checked = true;
                // Turning "all" back on sends an empty list and clears the selected items.
                Assert.Contains("@VrstaOJ=[],", primeni());
                Assert.Empty(vrste.CUSTOM_PODATAK_LIST);

                OtvoriIOznaci(vrste, "Veleprodaja");
                // Ticking one kind while "all" is on turns "all" off and leaves only that kind,
                // which is sent as 1.
                Assert.False(sve.Checked);
                Assert.Equal("Veleprodaja", vrste.SELECTED_STRING);
                Assert.Matches(@"@VrstaOJ=\[\(1,[ ,]*\)\]", primeni());

                // The screen's filter reset (on opening) turns "all" on.
                typeof(evveVel.EpH_ReportFormaBase).GetMethod("OnEpH_SetDefaultFilter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(forma, new object[] { new evveVel.EpH_ReportFormaBase_SetDefaultFilterEventArgs() });
                // After the reset, the call must again send an empty list.
                Assert.Contains("@VrstaOJ=[],", primeni());
                forma.Close();
            }
        }

        [Fact]
        public void PripremaKolicinaBrowseVrstaDokumentaVracaJednuOznacenu()
        {
            // Start/Baza: document kinds 11, 12, 21; the screen hands over all holders and types.
            Setuj.pConnectionString = Setuj.epConn.ConnectionString;
            using (EpH_PripremaKolicinaZaRaspodelu forma = new EpH_PripremaKolicinaZaRaspodelu())
            {
                // The precondition is checked before Show, against the connection string copied
                // above.
                Assert.True(forma.IspunjenPreduslovZaStartovanje);
                forma.Show();
                // Of the two codes ticked, only 12, the later one, is expected to remain as the
                // selection.
                Assert.Equal(new[] { "11", "12", "21" }, Browse(forma.MS_VSL_POSL_ZAG, true, "11", "12"));

                Assert.Equal("[12] Otpremnica", forma.MS_VSL_POSL_ZAG.SELECTED_STRING);
                forma.Close();
            }
        }

        [Fact]
        public void OtkljucaniDokumentiBrowseAnalitikeTraziJediniceKorisnikaAOdustajanjeNeMenjaIzbor()
        {
            // Start/Baza: the units 105, 106, 201, 301; the kinds 11 and 12 are of holder 139 and type 213.
            int korisnik = Init.AktivanKorisnik.ID;
            // User 1's units are the ones the browse asks for, as @korId=1 shows below.
            Init.AktivanKorisnik.ID = 1;
            Init.AktivnaGodina.BrojGodine = 2026;
            try
            {
                using (EpPregledOtkljucanihDokumenata_CentralnaEvidencija forma = new EpPregledOtkljucanihDokumenata_CentralnaEvidencija())
                {
                    forma.Show();
                    // The browse is expected to query m_OrgJedinica with @Broj at int.MaxValue,
                    // @whereUslovSifra as 1 = 0 and the user's id.
                    Assert.Contains("@NazivTabele=m_OrgJedinica, @Broj=2147483647, @whereUslovSifra=1 = 0, @fk_st=0, @korId=1,", Pozivi(() => Browse(forma.MS_Analitika_FLT, true, "105")));
                    // A second browse ticks 105 again but cancels. The selection made with OK must
                    // stay.
                    Browse(forma.MS_Analitika_FLT, false, "105");
                    // Cancelling the kinds browse still returns what it listed: kinds 11 and 12.
                    Assert.Equal(new[] { "11", "12" }, Browse(forma.MS_VSL_FLT, false));

                    Assert.Equal("[105] Magacin 105", forma.MS_Analitika_FLT.SELECTED_STRING);
                    // The query sends 5 as @fk_id_fk_st_28_1 for the unit picked. @fk_st_28_1
                    // stays 0 because no analytics kind was chosen.
                    Assert.Contains("@fk_vsl=0, @fk_st_28_1=0, @fk_id_fk_st_28_1=5,", Pozivi(() => forma.butPrimeniFilter.PerformClick()));
                    forma.Close();
                }
            }
            finally
            {
                Init.AktivanKorisnik.ID = korisnik;
            }
        }

        [Fact]
        public void OtkljucaniDokumentiAnalitikaRadnikFizickoLiceIDepoSeBirajuIzListe()
        {
            // Start/Baza: the analytics kinds 142, 143 and 1111 with workers 41, 42, persons 510, 520 (ids 51, 52)
            // and depots 61, 62.
            Init.AktivnaGodina.BrojGodine = 2026;
            using (EpPregledOtkljucanihDokumenata_CentralnaEvidencija forma = new EpPregledOtkljucanihDokumenata_CentralnaEvidencija())
            {
                forma.Show();
                // Each triple holds the analytics kind, the code ticked in the browse and the id
                // the query must send. Worker 42 sends 42, person 520 sends 52 and depot 61 sends
                // 61.
                foreach (string[] vrsta in new[] { new[] { "142", "42", "42" }, new[] { "143", "520", "52" }, new[] { "1111", "61", "61" } })
                {
                    // The kind list is cleared, one kind is ticked, and the committed-change
                    // handler is raised by reflection, as a user's change would raise it, before
                    // the browse opens.
                    forma.MS_ST_28_FLT.EpH_AnulirajKontrolu();
                    forma.MS_ST_28_FLT.EpSelectDefalut(CheckState.Checked, long.Parse(vrsta[0]));
                    typeof(evveVel.EpH_CheckedListBoxMS).GetMethod("OnEpSelectionChangeCommittedCheckedListBoxMS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(forma.MS_ST_28_FLT, new object[] { new evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs() });
                    // Each kind's browse is expected to list two entries.
                    Assert.Equal(2, Browse(forma.MS_Analitika_FLT, true, vrsta[1]).Length);

                    Assert.Contains("@fk_st_28_1=" + vrsta[0] + ", @fk_id_fk_st_28_1=" + vrsta[2] + ",", Pozivi(() => forma.butPrimeniFilter.PerformClick()));
                }
                forma.Close();
            }
        }

        [Fact]
        public void KnjigaIFPartnerSeBiraIzListeSaParametrimaPoljaAOdustajanjeGaNeMenja()
        {
            // Start/Baza: the form registry puts BwsPartner in MaticniPodaci; partners 300 and 310.
            using (RptKnjigaIF forma = new RptKnjigaIF())
            {
                forma.Show();
                RControls.UI.Controls.WConsult.WConsult partner = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "wConsultPartner");
                // The search text "jug" leaves only 310. Pozivi wraps the whole browse, so the
                // list procedure's call is captured.
                string pozivi = Pozivi(() => Assert.Equal(new[] { "310" }, Browse(partner.wButton1.PerformClick, "jug", true, "310")));
                // The cancelled browse ticks 300 but must leave 310 in the field.
                Browse(partner.wButton1.PerformClick, null, false, "300");

                // The field hands the list @ParameterID=4 and an empty @GroupID.
                Assert.Contains("sp_VratiListuBws @Tabela=m_Partner, @ParameterID=4, @GroupID=, @ParametarStaticnaStavka1=", pozivi);
                // pIdSloga holds the partner's id, 3002 for code 310.
                Assert.Equal(new[] { "310", "Pekara Jug", "3002" }, new[] { partner.Sifra, partner.Naziv, partner.pIdSloga });
                forma.Close();
            }
        }

        [Fact]
        public void ObracunPosRacunaPretragaSaViseRacunaNudiIzborIOznacavaIzabrani()
        {
            // tests/Baza: settlement 501 of unit 12 has receipts 101 and 103 of Marko, 102 of Jovan.
            using (FrmObracunPosRacuna forma = new FrmObracunPosRacuna())
            {
                StavkeObracuna(forma);
                // Search option 4 looks up receipts by a name. "marko" matches two receipts, so a
                // browse opens to choose between them.
                Kontrola<ComboBox>(forma, "cbLociraj01").SelectedIndex = 4;
                TextBox trazi = Kontrola<TextBox>(forma, "edLociraj01");
                trazi.Text = "marko";

                Assert.Equal(new[] { "101", "103" }, Browse(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(trazi, new object[] { new KeyEventArgs(Keys.Enter) }), null, true, "103"));
                // With receipts 101, 102 and 103 in that order, ticking 103 moves the current row
                // to index 2.
                Assert.Equal(2, Kontrola<DataGridView>(forma, "gridStavke").CurrentRow.Index);
                forma.Close();
            }
        }

        [Fact]
        public void ObracunPosRacunaLocirajNalaziJikrIKarticuKakoIhGridPrikazuje()
        {
            // tests/Baza: receipt 102 has JIKR A2, receipt 103 card GC13.
            using (FrmObracunPosRacuna forma = new FrmObracunPosRacuna())
            {
                StavkeObracuna(forma);
                ComboBox poCemu = Kontrola<ComboBox>(forma, "cbLociraj01");
                TextBox trazi = Kontrola<TextBox>(forma, "edLociraj01");
                DataGridView racuni = Kontrola<DataGridView>(forma, "gridStavke");
                // Each entry reads search option|text|expected row. Option 1 finds JIKR A2 on row
                // 1 (receipt 102). Option 2 finds card GC13 on row 2 (receipt 103). GC99, which no
                // receipt has, leaves the current row at 2.
                foreach (string unos in new[] { "1|A2|1", "2|GC13|2", "2|GC99|2" })
                {
                    poCemu.SelectedIndex = int.Parse(unos.Split('|')[0]);
                    trazi.Text = unos.Split('|')[1];
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(trazi, new object[] { new KeyEventArgs(Keys.Enter) });

                    Assert.Equal(int.Parse(unos.Split('|')[2]), racuni.CurrentRow.Index);
                }
                forma.Close();
            }
        }

        [Fact]
        public void AnalizaStampiNaVodiOdstampaneDokumente()
        {
            // The dates of the filter must fall in the business year.
            string godina = Setuj.pPoslovnaGodina;
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            // The business year is set to this year's number and put back in finally.
            Setuj.pPoslovnaGodina = DateTime.Now.Year.ToString();
            try
            {
                using (AnalizaStampi forma = new AnalizaStampi())
                {
                    forma.Show();
                    // Ticking all units lets the query run without a unit chosen.
                    Kontrola<evveVel.EpCheckBox>(forma, "chkSveOrgJedinice").DaLiTrue = true;
                    Kontrola<Button>(forma, "ButtUpit").PerformClick();
                    DataGrid grid = Kontrola<DataGrid>(forma, "dgAnaliza");

                    // The table style for the procedure's table must map these five columns in
                    // this order.
                    Assert.Equal(new[] { "sifraAlfaDokument", "brojDokumenta", "NazivNosilacZaliha", "datumDokumenta", "BrojStampanja" },
                        grid.TableStyles["sp_RptOdstampanaDokumenta"].GridColumnStyles.Cast<DataGridColumnStyle>().Select(k => k.MappingName));
                    Assert.Equal(3, ((DataSet)grid.DataSource).Tables["sp_RptOdstampanaDokumenta"].Rows.Count);
                    forma.Close();
                }
            }
            finally
            {
                Setuj.pPoslovnaGodina = godina;
                Thread.CurrentThread.CurrentCulture = kultura;
                Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        /// <summary>
        /// An EpKonsultLite field's "..." opens the chooser it names with the field's table, also after a
        /// WConsult's chooser: the holder's (Start/Baza: kind 139 names BwsOrgJedinica) and the document kind's.
        /// </summary>
        [Fact]
        public void AnalizaStampiNosilacIVrstaDokumentaSeBirajuIzListeIUpitIhSalje()
        {
            string godina = Setuj.pPoslovnaGodina;
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            Setuj.pPoslovnaGodina = DateTime.Now.Year.ToString();
            try
            {
                using (RptKnjigaIF knjiga = new RptKnjigaIF())
                {
                    knjiga.Show();
                    // The partner chooser is opened and cancelled on another screen before
                    // AnalizaStampi opens.
                    Browse(Kontrola<RControls.UI.Controls.WConsult.WConsult>(knjiga, "wConsultPartner").wButton1.PerformClick, null, false);
                    knjiga.Close();
                }
                using (AnalizaStampi forma = new AnalizaStampi())
                {
                    forma.Show();
                    // The holder field's "..." lists 105 and 12. Ticking 12 sets the holder whose
                    // id, 120, the query sends.
                    Assert.Equal(new[] { "105", "12" }, Browse(Kontrola<Control>(forma, "konsNosiocZaliha").Controls.OfType<Button>().First(b => b.Text == "...").PerformClick, null, true, "12"));
                    // Clearing "all document kinds" makes the query send the kind chosen in the
                    // field.
                    Kontrola<evveVel.EpCheckBox>(forma, "ChkSveVrsteDokumenata").DaLiTrue = false;
                    Assert.Equal(new[] { "OTP" }, Browse(Kontrola<Control>(forma, "KonsVsl").Controls.OfType<Button>().First(b => b.Text == "...").PerformClick, "otp", true, "OTP"));

                    // The query must carry holder kind 139 with id 120 and kind code OTP.
                    Assert.Contains("@fk_st_28=139, @fk_id_fk_st_28=120, @sifraAlfaDokument=OTP,", Pozivi(() => Kontrola<Button>(forma, "ButtUpit").PerformClick()));
                    forma.Close();
                }
            }
            finally
            {
                Setuj.pPoslovnaGodina = godina;
                Thread.CurrentThread.CurrentCulture = kultura;
                Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        [Fact]
        public void MasovnaStampaUvoziDokumenteIzExcela()
        {
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook knjiga = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet list = knjiga.AddWorksheet("Dokumenti");
                // ClosedXML's InsertData at A1 writes the header into row 1 and the two documents
                // into rows 2 and 3.
                list.Cell(1, 1).InsertData(new[] { new object[] { "IDDokumenta", "Sifra_Objekta", "Vrsta_Dokumenta", "Broj_Dokumenta", "Godina" },
                    new object[] { "D1", 101, "MP", 1001, 2024 }, new object[] { "D2", 102, "MP", 1002, 2024 } });
                knjiga.SaveAs(fajl);
            }
            using (EpMasovnaStampaDokExcImport forma = new EpMasovnaStampaDokExcImport())
            {
                forma.Show();
                // The import button picks the file in a dialog; here the file is given to the screen's import.
                BibliotekaKlasa.EpH_ImportHelperComponent import = (BibliotekaKlasa.EpH_ImportHelperComponent)typeof(evveVel.EpH_ImportExcelBase)
                    .GetField("IMPORT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(forma);
                DataGridView dgv = Kontrola<DataGridView>(forma, "DGV_IMP");
                import.DGV = dgv;
                import.EpH_ImportMethodName = "EpH_ImportFromExcel_UNI";
                import.USER_DEFINED_IMPORT_PATH = fajl;
                import.EpH_ImportMethod(BibliotekaKlasa.EpH_ImportType.DefaultMethod);

                // The two data rows come in, with the header row taken as column names.
                Assert.Equal(2, dgv.Rows.Count);
                DataRowView red = (DataRowView)dgv.Rows[1].DataBoundItem;
                Assert.Equal("D2", red["IDDokumenta"]);
                // The values are expected as int for Sifra_Objekta and long for Broj_Dokumenta,
                // not as the text or double a cell might give.
                Assert.Equal(102, red["Sifra_Objekta"]);
                Assert.Equal(1002L, red["Broj_Dokumenta"]);
                forma.Close();
            }
        }

        [Fact]
        public void MasovnaStampaVrstaDokumentaSeBiraIzListeAOdustajanjeJeNeMenja()
        {
            // Start/Baza: document kinds PRI (id 11) and OTP; the kind picked reloads its print models.
            using (EpMasovnaStampaDokExcImport forma = new EpMasovnaStampaDokExcImport())
            {
                forma.Show();
                global::EpControls.Kontrole.EpKonsultLite vrsta = Kontrola<global::EpControls.Kontrole.EpKonsultLite>(forma, "konsVrstaDokumenta");
                Action lista = vrsta.Controls.OfType<Button>().First(b => b.Text == "...").PerformClick;
                Browse(lista, null, false, "PRI");
                // Cancelling the browse leaves PkId at 0.
                Assert.Equal(0, vrsta.OpstiPodaci.PkId);

                // OK with PRI reloads the print models with 11 as @p2 and sets PkId to 11.
                Assert.Contains("@p2=11", Pozivi(() => Browse(lista, null, true, "PRI")));
                Assert.Equal(11, vrsta.OpstiPodaci.PkId);
                forma.Close();
            }
        }

        [Fact]
        public void MasovnaStampaIzabraniModelOstajePosleNovogOtvaranjaListe()
        {
            // tests/Baza: document kind 11's print models A and B; like the printers, they have no id.
            using (EpMasovnaStampaDokExcImport forma = new EpMasovnaStampaDokExcImport())
            {
                forma.Show();
                Browse(Kontrola<global::EpControls.Kontrole.EpKonsultLite>(forma, "konsVrstaDokumenta").Controls.OfType<Button>().First(b => b.Text == "...").PerformClick, null, true, "PRI");
                evveVel.EpH_CheckedListBoxMS modeli = Kontrola<evveVel.EpH_CheckedListBoxMS>(forma, "clbModelStampe");
                OtvoriIOznaci(modeli, "Model B");
                // Opening the list again with null closes it without ticking. Model B must stay
                // selected, and its DodatniPodatak1 is RptB.
                OtvoriIOznaci(modeli, null);

                Assert.Equal(new[] { "RptB" }, modeli.CUSTOM_PODATAK_LIST.Select(m => m.DodatniPodatak1));
                forma.Close();
            }
        }

        /// <summary>
        /// Runs the job in the culture the start sets (9242), while a timer hands each dialog the job
        /// opens over the screen to odgovor, which answers or closes it (so a failing job cannot hang).
        /// </summary>
        internal static void UzDijaloge(Form ekran, Action<Form> odgovor, Action posao)
        {
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            global::EpControls.Util.Globalizacija.mePromeniKulturu("9242");
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Only the last open form is looked at. The screen itself and forms already
                // disposed are passed over.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (f != null && f != ekran && !f.IsDisposed)
                    odgovor(f);
            };
            // The timer starts before the job, so a dialog that opens at once is still handled.
            t.Start();
            try
            {
                // The job runs on the UI thread. While a modal dialog is open, its message loop
                // delivers the timer's ticks.
                posao();
            }
            finally
            {
                t.Stop();
                Thread.CurrentThread.CurrentCulture = kultura;
                Thread.CurrentThread.CurrentUICulture = kultura;
            }
        }

        /// <summary>
        /// Saves the Excel file as fajl in Mono's save dialog; closes any other dialog (the message
        /// that nothing here opens .xlsx).
        /// </summary>
        private static void SacuvajKao(Form f, string fajl)
        {
            // The file name box is the ComboBox whose text ends in .xlsx, the suggested name. A
            // form without one is closed.
            ComboBox ime = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".xlsx"));
            if (ime == null)
            {
                f.Close();
                return;
            }
            // The full path replaces the suggested name, and the dialog's accept button saves the
            // file.
            ime.Text = fajl;
            ((Button)f.AcceptButton).PerformClick();
        }

        /// <summary>
        /// tests/Baza: pre-receipt 301 (status 2) with one item; the header procedure gives
        /// @Zaglavlje_id 7001 and the line procedure answers only @fk_dokument 7001. The receipt is
        /// written and its print offered (a yes/no question) only when the line got 7001.
        /// </summary>
        [Fact]
        public void PredprijemFormiraPrijemSaIdZaglavljaKojiBazaVrati()
        {
            bool ponudjenaStampa = false;
            using (frmPredprijemRobePregled forma = new frmPredprijemRobePregled())
            {
                forma.Show();
                // btnUpis loads the pre-receipts before the receipt is formed.
                Kontrola<Button>(forma, "btnUpis").PerformClick();
                UzDijaloge(forma, f =>
                {
                    if (f is Robno.Poslovne_klase.RFT.PredlogPrijemaRedniBrojUpisa)
                    {
                        ((Button)f.Controls.OfType<FlowLayoutPanel>().First().Controls[0]).PerformClick();
                        return;
                    }
                    // A message box with a cancel button is the yes/no print question. |= keeps
                    // the flag true once it has been seen.
                    ponudjenaStampa |= f.CancelButton != null && f.GetType().Name == "MessageBoxForm";
                    // Every dialog other than the numbering dialog is answered No, so printing
                    // never starts.
                    f.DialogResult = DialogResult.No;
                }, () => Kontrola<Button>(forma, "btnFormirajPrijem").PerformClick());
                forma.Close();
            }

            Assert.True(ponudjenaStampa);
        }

        /// <summary>
        /// tests/Baza: item 2138 sets the combined mode. Its button offers the terminal and the
        /// supplier way; the supplier way writes a header for the unit and supplier chosen, with the
        /// comment typed.
        /// </summary>
        [Fact]
        public void PredprijemKombinovanoIzborDobavljacaUpisujeZaglavlje()
        {
            string pozivi = string.Empty;
            using (frmPredprijemRobePregled forma = new frmPredprijemRobePregled())
            {
                UzDijaloge(forma, f =>
                {
                    if (f is FrmModelPretPrijemRunTime)
                    {
                        ((Button)f.Controls[0].Controls[1]).PerformClick();
                        return;
                    }
                    if (f is frmPredprijeBezTrebovanjaIzborDobavljaca)
                    {
                        // Each entry reads field|code: unit 12 and supplier 310 are typed and
                        // resolved. The header then carries unit id 120 and partner id 3002.
                        foreach (string polje in new[] { "konsOrgJed|12", "konsDobavljac|310" })
                        {
                            RControls.UI.Controls.WConsult.WConsult kons = (RControls.UI.Controls.WConsult.WConsult)typeof(frmPredprijeBezTrebovanjaIzborDobavljaca)
                                .GetField(polje.Split('|')[0], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                            kons.wEditBox1.Text = polje.Split('|')[1];
                            kons.Popuni();
                        }
                    }
                    else if (f is frmPredprijemRobeKomentar)
                    {
                        // The comment form's two text boxes take the comment first and then the
                        // delivery note number.
                        TextBox[] polja = f.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextBox>().ToArray();
                        polja[0].Text = "Bez trebovanja";
                        polja[1].Text = "OT-9";
                    }
                    else
                    {
                        // Any other dialog is closed without confirming it.
                        f.Close();
                        return;
                    }
                    ((Button)f.Controls.OfType<FlowLayoutPanel>().Single().Controls[0]).PerformClick();
                }, () =>
                {
                    forma.Show();
                    Button kombinovano = Kontrola<Button>(forma, "btnKombinovanomode");
                    // The combined-mode button must be visible. Its click, and every dialog it
                    // opens, runs inside Pozivi so the insert call is captured.
                    Assert.True(kombinovano.Visible);
                    pozivi = Pozivi(kombinovano.PerformClick);
                });
                forma.Close();
            }

            // Single requires exactly one header insert to be sent.
            string upis = pozivi.Split('\n').Single(l => l.StartsWith("sp_InsertDokumentRFTerminalRucno "));
            Assert.Contains("@fk_OrgJed=120, @Broj_Otpremnice=OT-9, @Komentar=Bez trebovanja,", upis);
            Assert.Contains("@fk_partner=3002,", upis);
        }

        /// <summary>
        /// A received quantity typed into the manual entry is read by the screens as typed.
        /// </summary>
        [Fact]
        public void RucniUnosPredprijemaCitaKolicinuKakoJeUneta()
        {
            using (frmPredprijemRobeUnosRucno forma = new frmPredprijemRobeUnosRucno("", System.Drawing.Point.Empty, "1", 5001L, false, true, PredprijemrobeMode.CipherLab))
            {
                decimal kolicina = 0m;
                // Any dialog that opens is closed.
                UzDijaloge(forma, f => f.Close(), () =>
                {
                    forma.Show();
                    Control primljeno = Kontrola<Control>(forma, "tbKolicinaPrimljeno");
                    primljeno.Text = "5";
                    // OnLeave is raised by reflection, so the value is read after the field has
                    // handled being left.
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(primljeno, new object[] { EventArgs.Empty });
                    kolicina = forma.meConvert2Decimal(primljeno.Text);
                });
                forma.Close();

                Assert.Equal(5m, kolicina);
            }
        }

        /// <summary>
        /// tests/Baza: only the whole EAN finds article 777, of which requisition 5001 asks 10. Over the
        /// pre-receipt's items, Enter picks the one hit and the line is written with the quantity typed.
        /// </summary>
        [Fact]
        public void RucniUnosPredprijemaEnterBiraJedinPogodakIUpisujeKolicinu()
        {
            string pozivi = string.Empty;
            // The items screen of pre-receipt 303 is shown together with the manual entry, which
            // searches over its items.
            using (frmPredprijemRobePregledStavke stavke = new frmPredprijemRobePregledStavke(303, 5001L, "", false, PredprijemrobeMode.CipherLab))
            using (frmPredprijemRobeUnosRucno forma = new frmPredprijemRobeUnosRucno("", System.Drawing.Point.Empty, "1", 5001L, false, true, PredprijemrobeMode.CipherLab))
            {
                UzDijaloge(forma, f => f.Close(), () =>
                {
                    stavke.Show();
                    forma.Show();
                    TextBox pretraga = Kontrola<TextBox>(forma, "tbNazivPretraga");
                    pretraga.Text = "8600000000777";
                    // OnKeyPress with '\r' sends Enter to the search box. The whole EAN finds one
                    // article, which Enter picks.
                    typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pretraga, new object[] { new KeyPressEventArgs('\r') });
                    Kontrola<Control>(forma, "tbKolicinaOtpremnica").Text = "6";
                    Kontrola<Control>(forma, "tbKolicinaPrimljeno").Text = "4";
                    pozivi = Pozivi(() => Kontrola<Button>(forma, "btnUpisPodataka").PerformClick());
                });
                forma.Close();
                stavke.Close();
            }

            Assert.Contains("@fk_Artikal=777, @Redni_Broj=1, @KolicinaOtpremnica=6, @KolicinaPrimljeno=4,", pozivi);
        }

        /// <summary>
        /// tests/Baza: the search finds one article (502); Enter locates it.
        /// </summary>
        [Fact]
        public void RabatnaPolitikaPretragaSaJednimArtiklomGaNalazi()
        {
            using (ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2 forma = new ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2())
            {
                forma.Show();
                TextBox pretraga = Kontrola<TextBox>(forma, "tbNazivPretraga");
                pretraga.Text = "jog";
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pretraga, new object[] { new KeyPressEventArgs('\r') });

                // Exactly one row must remain, with a cell holding "Jogurt 1l".
                Assert.Contains(Kontrola<DataGridView>(forma, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>(), c => "Jogurt 1l".Equals(c.Value));
                forma.Close();
            }
        }

        /// <summary>
        /// Searching by code, Ctrl+V pastes only the clipboard's digits.
        /// </summary>
        [Fact]
        public void RabatnaPolitikaPretragaPoSifriLepiSamoCifre()
        {
            using (ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2 forma = new ProdajaC1.frmRabatnaPolitikaArtikalVanfakturniRabat2())
            {
                forma.Show();
                // Searching by code is what limits the paste to digits: "12-34" becomes "1234".
                Kontrola<RadioButton>(forma, "rbSifra").Checked = true;
                TextBox pretraga = Kontrola<TextBox>(forma, "tbNazivPretraga");
                Clipboard.SetText("12-34");
                // Ctrl+V goes through the protected OnKeyDown, invoked by reflection.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pretraga, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });

                Assert.Equal("1234", pretraga.Text);
                forma.Close();
            }
        }

        /// <summary>
        /// tests/Baza: one planned count; Print, Excel writes the list with its date.
        /// </summary>
        [Fact]
        public void PlanPopisaIzvoziUExcelSaDatumom()
        {
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (FrmOrgJedinicaPlanPopisa forma = new FrmOrgJedinicaPlanPopisa())
            {
                UzDijaloge(forma, f =>
                {
                    // The info dialog is answered Yes. Every other dialog goes to SacuvajKao,
                    // which saves the file or closes a message.
                    if (f is frmDialogFormInfoTreeState) f.DialogResult = DialogResult.Yes;
                    else SacuvajKao(f, fajl);
                }, () =>
                {
                    forma.Show();
                    Kontrola<Button>(forma, "btnRefresh").PerformClick();
                    Kontrola<Button>(forma, "btnStampa").PerformClick();
                });
                forma.Close();
            }

            using (ClosedXML.Excel.XLWorkbook knjiga = new ClosedXML.Excel.XLWorkbook(fajl))
            {
                // Column 5 holds the count date: the header in row 1 and 30 June 2026 in row 2,
                // stored as a date cell.
                Assert.Equal("Datum popisa", knjiga.Worksheet(1).Cell(1, 5).GetString());
                Assert.Equal(new DateTime(2026, 6, 30), knjiga.Worksheet(1).Cell(2, 5).GetDateTime());
            }
        }

        /// <summary>
        /// Shows the screen with unit 12's settlements and the first one's receipts (tests/Baza).
        /// </summary>
        private static void StavkeObracuna(FrmObracunPosRacuna forma)
        {
            forma.Show();
            RControls.UI.Controls.WConsult.WConsult orgJed = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsOrgJed");
            orgJed.wEditBox1.Text = "12";
            orgJed.Popuni();
            Kontrola<Button>(forma, "butPrimeniPonistiObracun").PerformClick();
            // Tab index 2 shows the receipts of the selected settlement, which the locate tests
            // search and the dialog test covers.
            Kontrola<TabControl>(forma, "tabControl1").SelectedIndex = 2;
        }

        /// <summary>
        /// The receipts dialog of a settlement opens over the receipts grid, inside the screen.
        /// </summary>
        [Fact]
        public void ObracunPosRacunaOtvaraDijalogRacunaUnutarEkrana()
        {
            // Stays empty if the receipts dialog never opens. Its Bottom of 0 then fails the range
            // check, whose lower end is at least 1.
            System.Drawing.Rectangle dijalog = System.Drawing.Rectangle.Empty;
            using (FrmObracunPosRacuna forma = new FrmObracunPosRacuna())
            {
                StavkeObracuna(forma);
                UzDijaloge(forma, f =>
                {
                    // Only the receipts dialog's bounds are recorded; every dialog is closed.
                    if (f is FrmObracunPosRacuna_Stavke_Insert) dijalog = f.Bounds;
                    f.Close();
                }, () => Kontrola<Button>(forma, "butStavka_Novi").PerformClick());

                // Its buttons, under the grid, are within reach.
                Assert.InRange(dijalog.Bottom, forma.Top + 1, forma.Bottom);
                forma.Close();
            }
        }

        /// <summary>
        /// tests/Baza: the purchases, sales and stock of one article; the export writes its file
        /// (in the temp folder) and the screen stays.
        /// </summary>
        [Fact]
        public void NabavkaProdajaILager365IzvoziUExcel()
        {
            // The export writes to a fixed name in the temp folder, so a file left by an earlier
            // run is deleted first. File.Delete does nothing when the file is missing.
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NabavkaProdajaLager_365.xlsx");
            System.IO.File.Delete(fajl);
            // The period's default is the business year's.
            Init.AktivnaGodina.BrojGodine = 2026;
            using (EpPregledNabavkeProdajeILagera365 forma = new EpPregledNabavkeProdajeILagera365())
            {
                // Every dialog is closed, and the file must still be written.
                UzDijaloge(forma, f => f.Close(), () =>
                {
                    forma.Show();
                    Kontrola<Button>(forma, "Button_TempExcel").PerformClick();
                });

                Assert.True(System.IO.File.Exists(fajl));
                // The screen must still be open after the export.
                Assert.False(forma.IsDisposed);
                forma.Close();
            }
        }

        /// <summary>
        /// tests/Baza: supplier 300 sold one article; Excel writes the grid's rows.
        /// </summary>
        [Fact]
        public void ProdajaIZalihePoDobavljacuIzvoziUExcel()
        {
            string fajl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (RptPregledProdajeIZaliheArtikala_OJDobavljac forma = new RptPregledProdajeIZaliheArtikala_OJDobavljac())
            {
                UzDijaloge(forma, f => SacuvajKao(f, fajl), () =>
                {
                    forma.Show();
                    RControls.UI.Controls.WConsult.WConsult dobavljac = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsDobavljac");
                    // Supplier 300 is set by code and resolved before the view is loaded.
                    dobavljac.Sifra = "300";
                    dobavljac.Popuni();
                    Kontrola<Button>(forma, "buttonPrikaz").PerformClick();
                    Kontrola<Button>(forma, "buttonExportToExcel").PerformClick();
                });
                forma.Close();
            }

            using (ClosedXML.Excel.XLWorkbook knjiga = new ClosedXML.Excel.XLWorkbook(fajl))
            {
                // The written sheet must contain the article the grid showed.
                Assert.Contains(knjiga.Worksheet(1).CellsUsed(), c => c.GetString() == "Brasno T-400");
            }
        }

        [Fact]
        public void SastavnicaArtiklaSeCitaIDopunjuje()
        {
            // As FrmArtikalSastavnicaCustom_5487 makes it: by name, with its setting.
            using (BaznaForma forma = (BaznaForma)System.Reflection.Assembly.Load("Robno").CreateInstance("Robno.FrmArtikalSastavnicaCustom", true,
                System.Reflection.BindingFlags.CreateInstance, null, new object[] { 5487 }, System.Globalization.CultureInfo.CurrentCulture, null))
            {
                forma.Show();
                RControls.UI.Controls.WConsult.WConsult artikal = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsArtikal");
                artikal.Sifra = "100";
                artikal.Popuni();
                DataGridView grid = Kontrola<DataGridView>(forma, "gridSastavnica");
                // The article's bill of materials starts with two components.
                Assert.Equal(new[] { "Brasno T-400", "Secer" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Naziv"].Value));

                RControls.UI.Controls.WConsult.WConsult sastavni = Kontrola<RControls.UI.Controls.WConsult.WConsult>(forma, "konsSastavni");
                sastavni.Sifra = "201";
                sastavni.Popuni();
                // 0.3m.ToString() uses the current culture, so the box parses it as 0.3.
                Kontrola<TextBox>(forma, "tbKolicina").Text = 0.3m.ToString();
                Kontrola<Button>(forma, "butDodaj").PerformClick();
                sastavni.Sifra = "202";
                sastavni.Popuni();
                Kontrola<TextBox>(forma, "tbKolicina").Text = "3";
                Kontrola<Button>(forma, "butDodaj").PerformClick();

                // Three rows are expected, with quantities 0.5, 0.3 and 3. Starting from two rows
                // with two adds, one add must go into an existing row.
                Assert.Equal(new object[] { 0.5m, 0.3m, 3m }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Kolicina"].Value));
                forma.Close();
            }
        }
    }
}
