/*
 * Drives the e-delivery notes screen through its own buttons, grids and tabs, and checks what it
 * shows and what it sends. UcitaneIzlazne loads the outgoing notes under the default filter;
 * UcitaneUlazne selects one of the other three tabs, sets its dates and filter lists, and then
 * applies the filter. Pozivi captures console output while an action runs, and that output holds
 * the database calls with their parameters; EdiSaPozivima records each EDI request. Modal dialogs
 * block the calling thread, so WinForms timers ticking inside the modal loop answer them, and Klik
 * and reflection on protected On* handlers replace real mouse input.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using evveVel;
using Robno;
using Stubs.Edi;
using Xunit;

namespace Tests.RobnoEkrani
{
    /// <summary>
    /// The e-delivery notes screen as a user works it, with the notes of tests/Baza: outgoing notes
    /// 5001 and 5002 (the first with its data, items and attachment, the second with a transport
    /// row), outgoing receipts 6001 and 6002 (the second with its data), incoming notes and
    /// receipts of headers 8055 (with its data and item) and 8056.
    /// </summary>
    [Collection("Baza")]
    public class EOtpremnicaTests
    {
        public EOtpremnicaTests()
        {
            // The session as the start sets it: the default filter runs over the active year.
            global::Europos.Init.AktivnaGodina.BrojGodine = 2026;
            // The data-layer connection and Setuj.pConnectionString both point at HUBIE for every
            // test; the year is set before this so any screen built afterwards sees it.
            Setuj.pConnectionString = Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        /// <summary>
        /// Searches the whole control tree; First throws when no control has the name, so a renamed
        /// control fails the test at the lookup.
        /// </summary>
        private static T Kontrola<T>(Form forma, string naziv) where T : Control
        {
            return (T)forma.Controls.Find(naziv, true).First();
        }

        /// <summary>
        /// The screen shown, its outgoing notes loaded by "apply filter" under the default filter.
        /// </summary>
        private static EpH_eOtpremnica UcitaneIzlazne()
        {
            // Show runs the form's load before the filter button is pressed, and the button then
            // fills DGV_IZO.
            EpH_eOtpremnica forma = new EpH_eOtpremnica();
            forma.Show();
            Kontrola<Button>(forma, "butPrimeniFilter").PerformClick();
            return forma;
        }

        [Fact]
        public void PrimeniFilterUcitavaIzlazneOtpremnice()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                // The label shows the loaded row count, here notes 5001 and 5002.
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_IZO").Text);
                Assert.True(Kontrola<Control>(forma, "SPLT_IZO").Enabled);
                // The first row is current after loading, and the details tabs read the current
                // row.
                Assert.Equal(0, Kontrola<DataGridView>(forma, "DGV_IZO").CurrentCell.RowIndex);
                forma.Close();
            }
        }

        [Fact]
        public void ListaSeUcitavaINaDrugojNiti()
        {
            // Mono ends a background job through the first thread that used a form: a screen on
            // another thread still gets its list.
            using (Form prva = new Form())
            {
                // Showing and pumping a form here makes the test thread the first thread that used
                // a form, so the thread below is a different one.
                prva.Show();
                Application.DoEvents();
            }
            string ucitano = null;
            System.Threading.Thread nit = new System.Threading.Thread(() =>
            {
                using (EpH_eOtpremnica forma = UcitaneIzlazne())
                {
                    ucitano = Kontrola<Label>(forma, "tbUcitani_DGV_IZO").Text;
                    forma.Close();
                }
            }) { IsBackground = true };
            // WinForms controls need a single-threaded apartment, so the thread is marked STA
            // before it starts.
            nit.SetApartmentState(System.Threading.ApartmentState.STA);
            nit.Start();
            // Join caps the wait at 20 s, so a hung load fails the test instead of blocking it;
            // the captured text is read only after the join.
            Assert.True(nit.Join(20000));
            Assert.Equal("2", ucitano);
        }

        [Fact]
        public void UcitanaListaSeIscrtava()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_IZO");
                using (Bitmap slika = new Bitmap(grid.Width, grid.Height))
                {
                    // DrawToBitmap runs the grid's painting code over the loaded rows; the test
                    // passes if painting throws nothing.
                    grid.DrawToBitmap(slika, new Rectangle(Point.Empty, grid.Size));
                }
                forma.Close();
            }
        }

        [Fact]
        public void DvoklikNaGrupuOtvaraNjenePodatke()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                // Tab 1 opens the current note's details and loads its group rows into
                // DGV_IZO_KON.
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_IZO_KON");
                // Before anything is expanded, only the two group rows are shown.
                Assert.Equal(2, grid.Rows.Count);

                Rectangle celija = grid.GetCellDisplayRectangle(grid.Columns["kIZO_KMD_Podatak"].Index, 0, false);
                // A click count of 2 makes this mouse-down a double click, 5 px inside the first
                // row's data cell.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, celija.X + 5, celija.Y + 5, 0) });

                // Expanding the group inserts two rows under it, 2 + 2 = 4, and the first inserted
                // row shows 100200300.
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal("100200300", grid.Rows[1].Cells["kIZO_KMD_Podatak"].Value);
                forma.Close();
            }
        }

        /// <summary>
        /// The EDI stand-in at the tests' address, keeping the methods and bodies it is sent.
        /// </summary>
        private class EdiSaPozivima : EdiStandIn
        {
            /// <summary>
            /// Each entry is the method name, a space and the request body, in the order the calls
            /// arrived.
            /// </summary>
            public readonly List<string> Pozivi = new List<string>();

            /// <summary>
            /// The listening address comes from the EdiServisUrl app setting.
            /// </summary>
            public EdiSaPozivima() : base(ConfigurationManager.AppSettings["EdiServisUrl"])
            {
            }

            protected override string Odgovori(string metod, string telo)
            {
                // Records the call and then answers as the base class would.
                Pozivi.Add(metod + " " + telo);
                return base.Odgovori(metod, telo);
            }
        }

        [Fact]
        public void PosaljiSaljeIzabranuOtpremnicuIOsvezavaListu()
        {
            using (EdiSaPozivima servis = new EdiSaPozivima())
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                // Serving starts before the send button is pressed.
                servis.Start();
                // The question is answered yes as it opens.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    // The newest message box is chosen, and every box that opens gets Yes.
                    Form pitanje = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm");
                    if (pitanje != null) pitanje.DialogResult = DialogResult.Yes;
                };
                t.Start();
                Kontrola<Button>(forma, "butACT_PosaljiNaSEOP_IZO_IZP").PerformClick();
                // PerformClick returns only after the questions are answered and the send has
                // finished.
                t.Stop();

                // Single throws unless exactly one call was made; that call must be SendEDI for
                // 5001, the current row.
                Assert.StartsWith("SendEDI ", servis.Pozivi.Single());
                Assert.Contains("\"fk_dokument\":5001", servis.Pozivi.Single());
                // The list is reloaded after the send and still shows both notes.
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_IZO").Text);
                forma.Close();
            }
        }

        /// <summary>
        /// The screen on the outgoing receipts (kartica 1, "IZP"), the incoming notes (2, "ULO") or
        /// receipts (3, "ULP"), their list loaded by "apply filter" over December 2026 with every
        /// choice of the filter taken, or of the statuses only the given one.
        /// </summary>
        private static EpH_eOtpremnica UcitaneUlazne(int kartica, string x, long status = 0)
        {
            EpH_eOtpremnica forma = new EpH_eOtpremnica();
            forma.Show();
            // The tab is selected first; the filter controls carry the tab's suffix in their
            // names.
            Kontrola<TabControl>(forma, "TAB_CTRL_MAIN").SelectedIndex = kartica;
            foreach (string polje in new[] { "tbDatumOd_DDO_", "tbDatumDo_DDO_", "tbDatumOd_SDO_", "tbDatumDo_SDO_" })
            {
                // Both from/to date pairs get 1 December 2026.
                Kontrola<EpH_TextBoxGlobal>(forma, polje + x + "_FLT").SetObjectValue(new DateTime(2026, 12, 1));
            }
            Kontrola<EpH_MS_ACP_Custom_Konsult>(forma, "MS_Analitika_" + x + "_FLT").EpH_SelectAll = true;
            Kontrola<EpH_MS_ACP_Custom_Konsult>(forma, "MS_OJ_" + x + "_FLT").EpH_SelectAll = true;
            // Find returns an empty array for a list a tab lacks, so whichever of the two lists
            // exist get every entry selected.
            foreach (Control lista in forma.Controls.Find("MS_STAT_EDI_" + x + "_FLT", true).Concat(forma.Controls.Find("MS_VSL_EDI_" + x + "_FLT", true)))
            {
                ((EpH_CheckedListBoxMS)lista).EpH_SelectAll = true;
            }
            // Given a status, the status list is cleared and only that status is checked; 0 keeps
            // all of them.
            if (status > 0)
            {
                Kontrola<EpH_CheckedListBoxMS>(forma, "MS_STAT_EDI_" + x + "_FLT").EpH_SelectAll = false;
                Kontrola<EpH_CheckedListBoxMS>(forma, "MS_STAT_EDI_" + x + "_FLT").EpSelectDefalut(CheckState.Checked, status);
            }
            Kontrola<Button>(forma, "butPrimeniFilter").PerformClick();
            return forma;
        }

        /// <summary>
        /// The index of the grid's column bound to the data property.
        /// </summary>
        private static int Kolona(DataGridView grid, string podatak)
        {
            // First throws when no column is bound to the property, so a renamed binding fails at
            // the lookup.
            return grid.Columns.Cast<DataGridViewColumn>().First(k => k.DataPropertyName == podatak).Index;
        }

        /// <summary>
        /// What the SQL stand-in prints (each call it gets) while the action runs.
        /// </summary>
        private static string Pozivi(Action akcija)
        {
            // Output is redirected only while the action runs and is restored in finally, even if
            // the action throws, so later writes reach the real console.
            TextWriter konzola = Console.Out;
            StringWriter zapis = new StringWriter();
            Console.SetOut(zapis);
            try
            {
                akcija();
            }
            finally
            {
                Console.SetOut(konzola);
            }
            return zapis.ToString();
        }

        /// <summary>
        /// A left click of the mouse at the point of the control (down, click, up).
        /// </summary>
        private static void Klik(Control kontrola, Point tacka)
        {
            // Down, click and up run in that order through the protected handlers, so the
            // control's own overrides and events run as they would for a real click.
            foreach (string dogadjaj in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
            {
                typeof(Control).GetMethod(dogadjaj, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kontrola, new object[] { new MouseEventArgs(MouseButtons.Left, 1, tacka.X, tacka.Y, 0) });
            }
        }

        /// <summary>
        /// Lets the screen work until the condition holds, for ten seconds at most; whether it
        /// holds.
        /// </summary>
        private static bool Cekaj(Func<bool> uslov)
        {
            // Polls every 10 ms and pumps messages between checks so the screen's timers and
            // posted work can run; the last call reports the state at the timeout.
            for (DateTime kraj = DateTime.Now.AddSeconds(10); !uslov() && DateTime.Now < kraj; System.Threading.Thread.Sleep(10))
            {
                Application.DoEvents();
            }
            return uslov();
        }

        /// <summary>
        /// Closes the message boxes and the cell text forms that open while the action runs (with
        /// the answer given), and gives the names of the forms it closed.
        /// </summary>
        private static List<string> ZatvoriDijaloge(Action akcija, DialogResult odgovor = DialogResult.Cancel)
        {
            List<string> zatvorene = new List<string>();
            // The timer ticks every 200 ms while the action blocks in a modal loop, and it is
            // stopped in finally so it answers no later dialogs.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Modal is true only for forms shown with ShowDialog, and the last such form is
                // the newest.
                Form dijalog = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal);
                if (dijalog != null)
                {
                    zatvorene.Add(dijalog.GetType().Name);
                    dijalog.DialogResult = odgovor;
                }
            };
            t.Start();
            try
            {
                akcija();
            }
            finally
            {
                t.Stop();
            }
            return zatvorene;
        }

        [Fact]
        public void OsvezavanjePosleAkcijeCitaUlazneIzBaze()
        {
            using (EpH_eOtpremnica forma = UcitaneUlazne(2, "ULO"))
            {
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_ULO").Text);

                // Recognising the selected note's units reloads the list silently.
                Kontrola<EpH_SplitButton>(forma, "butACT_PrepoznajOJ_ULO").OnEpContextStripMenuItemClick(
                    new EpH_ContextStripMenuItemClickEventArgs(new EpH_ContextStripMenuItem(new BibliotekaKlasa.EpH_CustomPodatak { ID = 2053712 })));

                // The count is still two after the action, so the silent reload read both notes
                // back.
                Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_ULO").Text);
                forma.Close();
            }
        }

        [Fact]
        public void DetaljiUlazneOtpremniceIPrijemnicePokazujuRedoveGrupe()
        {
            // The same checks run on the incoming notes (tab 2) and the incoming receipts (tab 3),
            // whose controls differ only by suffix.
            foreach (var (kartica, x) in new[] { (2, "ULO"), (3, "ULP") })
            {
                using (EpH_eOtpremnica forma = UcitaneUlazne(kartica, x))
                {
                    Kontrola<TabControl>(forma, "TAB_CTRL_" + x).SelectedIndex = 1;

                    // The note's two groups (of three rows) and its item.
                    DataGridView podaci = Kontrola<DataGridView>(forma, "DGV_" + x + "_KON");
                    // Two group rows, and a label that counts one item.
                    Assert.Equal(2, podaci.Rows.Count);
                    Assert.Equal("1", Kontrola<Control>(forma, "tbUcitani_DGV_" + x + "_KON_ART_1").Text);

                    // The sender's box shows his PIB under him.
                    Rectangle kutija = podaci.GetCellDisplayRectangle(Kolona(podaci, "HasDetails"), 0, false);
                    // A click at the centre of the first row's HasDetails box expands the sender
                    // group by one row, 2 + 1 = 3.
                    Klik(podaci, new Point(kutija.X + kutija.Width / 2, kutija.Y + kutija.Height / 2));
                    Assert.Equal(3, podaci.Rows.Count);
                    Assert.Equal("700800900", podaci.Rows[1].Cells[Kolona(podaci, "Podatak")].Value);
                    forma.Close();
                }
            }
        }

        [Fact]
        public void FilterStatusaSaljeIzabraniStatusNaSvakojKartici()
        {
            // A refusal (4350: no status chosen) is closed as it opens.
            Timer t = new Timer { Interval = 200 };
            // One timer serves all three tabs: it is started before each load, stopped after it,
            // and answers OK to any modal box.
            t.Tick += (s, e) =>
            {
                Form poruka = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal);
                if (poruka != null) poruka.DialogResult = DialogResult.OK;
            };
            foreach (var kartica in new[] { new { Broj = 1, X = "IZP" }, new { Broj = 2, X = "ULO" }, new { Broj = 3, X = "ULP" } })
            {
                EpH_eOtpremnica forma = null;
                t.Start();
                // The load runs inside Pozivi so the captured text includes the list query; forma
                // is assigned inside the lambda and used after it.
                string pozivi = Pozivi(() => forma = UcitaneUlazne(kartica.Broj, kartica.X, 4));
                t.Stop();
                using (forma)
                {
                    // Status 4 was the only status checked, so the status parameter opens with it.
                    Assert.Contains("@Statusi=[(4", pozivi);
                    Assert.Equal("2", Kontrola<Label>(forma, "tbUcitani_DGV_" + kartica.X).Text);
                    forma.Close();
                }
            }
        }

        [Fact]
        public void StatusOznacenPrePonovnogOtvaranjaListeSeSaljeSaDrugim()
        {
            using (EpH_eOtpremnica forma = UcitaneUlazne(1, "IZP", 2))
            {
                // Checks Primljen through the list's dropdown after the first load, as a user
                // would; the helper is in RobnoEkraniTests.
                RobnoEkraniTests.OtvoriIOznaci(Kontrola<EpH_CheckedListBoxMS>(forma, "MS_STAT_EDI_IZP_FLT"), "Primljen");

                string pozivi = Pozivi(() => Kontrola<Button>(forma, "butPrimeniFilter").PerformClick());
                // The next query sends both statuses: 2 first, then 4 for the one just checked.
                Assert.Contains("@Statusi=[(2,", pozivi);
                Assert.Contains("), (4,", pozivi);
                forma.Close();
            }
        }

        [Fact]
        public void MasovnoPrepoznavanjeSaljeOznaceneUlazne()
        {
            using (EpH_eOtpremnica forma = UcitaneUlazne(2, "ULO"))
            {
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_ULO");
                foreach (int red in new[] { 0, 1 })
                {
                    Rectangle oznaka = grid.GetCellDisplayRectangle(grid.Columns["kULO_Oznaci"].Index, red, false);
                    Klik(grid, new Point(oznaka.X + oznaka.Width / 2, oznaka.Y + oznaka.Height / 2));
                    // Waiting out the double-click time keeps the second click from counting as a
                    // double click with the first.
                    System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime);
                }

                // This menu item sends both ticked headers, 8055 and 8056, in one call to the
                // recognition procedure.
                string pozivi = Pozivi(() => Kontrola<EpH_SplitButton>(forma, "butACT_PrepoznajOJ_ULO").OnEpContextStripMenuItemClick(
                    new EpH_ContextStripMenuItemClickEventArgs(new EpH_ContextStripMenuItem(new BibliotekaKlasa.EpH_CustomPodatak { ID = 2053711 }))));

                Assert.Contains("sp_EOtpremnicaPrepoznajOJ", pozivi);
                Assert.Contains("@Headeri=[(8055,", pozivi);
                Assert.Contains("), (8056,", pozivi);
                forma.Close();
            }
        }

        [Fact]
        public void MasovnoPrihvatanjePitaZaOznacenePrijemnice()
        {
            using (EpH_eOtpremnica forma = UcitaneUlazne(3, "ULP"))
            {
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_ULP");
                Rectangle oznaka = grid.GetCellDisplayRectangle(Kolona(grid, "Oznaci"), 0, false);
                // Only the first receipt is ticked.
                Klik(grid, new Point(oznaka.X + oznaka.Width / 2, oznaka.Y + oznaka.Height / 2));
                string poruka = null;
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Form dijalog = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal);
                    if (dijalog == null) return;
                    // msgbox_text is a private field of the message box, read by reflection to get
                    // the message; answering No declines the action.
                    poruka = (string)dijalog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dijalog);
                    dijalog.DialogResult = DialogResult.No;
                };
                t.Start();
                Kontrola<EpH_SplitButton>(forma, "butACT_Prihvati_ULP").OnEpContextStripMenuItemClick(
                    new EpH_ContextStripMenuItemClickEventArgs(new EpH_ContextStripMenuItem(new BibliotekaKlasa.EpH_CustomPodatak { ID = 17415 })));
                t.Stop();

                // The ticked receipt is asked about (8561); with none ticked the answer is 7726.
                Assert.Contains("8561", poruka);
                forma.Close();
            }
        }

        [Fact]
        public void DvoklikNaDugackuVrednostOtvaraNjenTekst()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                MethodInfo dvoklik = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                DataGridView lista = Kontrola<DataGridView>(forma, "DGV_IZO");
                // Row 0's destination address cell is double-clicked through the protected
                // handler.
                List<string> otvorene = ZatvoriDijaloge(() => dvoklik.Invoke(lista, new object[] { new DataGridViewCellEventArgs(lista.Columns["kIZO_AdresaOdredista"].Index, 0) }));
                // Exactly one form opened, the cell text form, and it was closed.
                Assert.Equal(new[] { "EpH_DataGridViewToolTipForm" }, otvorene);

                // The sender's address in the note's data.
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                DataGridView podaci = Kontrola<DataGridView>(forma, "DGV_IZO_KON");
                Rectangle kutija = podaci.GetCellDisplayRectangle(podaci.Columns["kIZO_KMD_HasDetails"].Index, 0, false);
                // A click 15,10 px inside the box cell expands the first group, so row 2 holds the
                // address.
                Klik(podaci, new Point(kutija.X + 15, kutija.Y + 10));
                otvorene = ZatvoriDijaloge(() => dvoklik.Invoke(podaci, new object[] { new DataGridViewCellEventArgs(podaci.Columns["kIZO_KMD_Podatak"].Index, 2) }));
                Assert.Equal(new[] { "EpH_DataGridViewToolTipForm" }, otvorene);
                forma.Close();
            }
        }

        [Fact]
        public void KutijaGrupeOtvaraIZatvaraGrupuViseputa()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                DataGridView podaci = Kontrola<DataGridView>(forma, "DGV_IZO_KON");
                Rectangle kutija = podaci.GetCellDisplayRectangle(podaci.Columns["kIZO_KMD_HasDetails"].Index, 0, false);
                // Each click toggles the first group between open (4 rows) and closed (2), twice
                // over, which shows that a closed group opens again.
                foreach (int redova in new[] { 4, 2, 4, 2 })
                {
                    // Any dialog a click opens is cancelled, so the toggle cannot block.
                    ZatvoriDijaloge(() => Klik(podaci, new Point(kutija.X + 15, kutija.Y + 10)));
                    // The row count can change after the click returns, so the test waits for it.
                    Assert.True(Cekaj(() => podaci.Rows.Count == redova));
                    // The pause keeps the next click from being read as a double click.
                    System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime);
                }
                forma.Close();
            }
        }

        [Fact]
        public void DetaljiSeOtvarajuZaPregledAIzmenaSeCuva()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                // Opening the details leaves the screen in view mode.
                Assert.Equal(BaznaForma.ModForme.Pregled, forma.TekuciModForme);

                // The attachment's preview writes its data to the temp folder (the system's
                // viewer then opens it; Mono reports that it can't).
                string prilog = Path.Combine(Path.GetTempPath(), "temp_faktura-101.pdf");
                // The file is deleted first, so the read below sees what this preview wrote and
                // not a file left by an earlier run.
                File.Delete(prilog);
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO_DET").SelectedTab = Kontrola<TabPage>(forma, "TP_IZO_DET_1");
                ZatvoriDijaloge(() => Kontrola<Button>(forma, "butATT_IZO_DET_1_Preview").PerformClick());
                // The file holds attachment 901's stored data.
                Assert.Equal("PDF 901", File.ReadAllText(prilog));

                Kontrola<Button>(forma, "butIzmena").PerformClick();
                // butIzmena switches to edit mode, which makes the remark field writable.
                Assert.Equal(BaznaForma.ModForme.Izmena, forma.TekuciModForme);
                Kontrola<EpH_TextBoxGlobal>(forma, "tbNapomena_IZO_DET_1").Text = "Hitno, do 10h";
                string pozivi = Pozivi(() => Kontrola<Button>(forma, "butSacuvaj").PerformClick());

                // Saving calls the update procedure with note 5001's row, which carries the new
                // remark, and then returns to view mode.
                Assert.Contains("sp_InsUpdDokumenataEOtpremnica_AZU", pozivi);
                Assert.Contains("@podaci=[(5001, ", pozivi);
                Assert.Contains(", Hitno, do 10h, ", pozivi);
                Assert.Equal(BaznaForma.ModForme.Pregled, forma.TekuciModForme);
                forma.Close();
            }
        }

        [Fact]
        public void JedinicaTezineSeNePrenosiNaOtpremnicuBezNje()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                // Note 5001 weighs in kg; note 5002, read after it, names no unit.
                TabControl kartice = Kontrola<TabControl>(forma, "TAB_CTRL_IZO");
                ComboBox tezina = Kontrola<ComboBox>(forma, "cboJME_Tezina_IZO_DET_1");
                kartice.SelectedIndex = 1;
                // The weight unit combo is shared by the details of both notes; 5001 sets it to
                // kg.
                Assert.Equal("kg", tezina.Text);
                // The edit is cancelled before another row is made current, and tab 1 then reads
                // row 1's details.
                Kontrola<Button>(forma, "butPonisti").PerformClick();
                DataGridView lista = Kontrola<DataGridView>(forma, "DGV_IZO");
                lista.CurrentCell = lista.Rows[1].Cells["kIZO_BrojDokumenta"];
                kartice.SelectedIndex = 1;
                // A null SelectedItem shows the combo was cleared for 5002 rather than keeping kg.
                Assert.Null(tezina.SelectedItem);
                forma.Close();
            }
        }

        [Fact]
        public void PosleMasovnogKopiranjaDugmadRadeAIzlazZatvara()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                Kontrola<Button>(forma, "butACT_MasovnoKopiranje_IZO").PerformClick();
                // Mass copy mode turns off the send button; Ponisti leaves the mode.
                Assert.False(Kontrola<Button>(forma, "butACT_PosaljiNaSEOP_IZO_IZP").Enabled);
                Kontrola<Button>(forma, "butPonisti").PerformClick();

                foreach (string dugme in new[] { "butPrimeniFilter", "butFunkcije", "butIzmena", "butSacuvaj", "butPonisti", "butIzlaz" })
                {
                    // Every listed button must be enabled again, and the assertion message names
                    // the one that is not.
                    Assert.True(Kontrola<Button>(forma, dugme).Enabled, dugme);
                }
                Kontrola<Button>(forma, "butIzlaz").PerformClick();
                // Izlaz closes and disposes the form.
                Assert.True(forma.IsDisposed);
            }
        }

        [Fact]
        public void MasovnoKopiranjeNaOznacenuOtpremnicuPozivaProceduru()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                // Note 5002 is the source; the list reads the target's mark where the pointer is.
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_IZO");
                // Row 1, note 5002, is made current before mass copy starts.
                grid.CurrentCell = grid.Rows[1].Cells["kIZO_BrojDokumenta"];
                Kontrola<Button>(forma, "butACT_MasovnoKopiranje_IZO").PerformClick();
                Rectangle oznaka = grid.GetCellDisplayRectangle(grid.Columns["kIZO_Oznaci"].Index, 0, false);
                Point sredina = new Point(oznaka.X + oznaka.Width / 2, oznaka.Y + oznaka.Height / 2);
                // The real cursor is moved over the mark as well, because the list reads the
                // target from the pointer's position and the click alone does not set it.
                Cursor.Position = grid.PointToScreen(sredina);
                Klik(grid, sredina);

                // Yes answers the save's confirmation; wrapping the dialog helper in Pozivi
                // captures every call made during the whole save.
                string pozivi = Pozivi(() => ZatvoriDijaloge(() => Kontrola<Button>(forma, "butSacuvaj").PerformClick(), DialogResult.Yes));
                Assert.Contains("sp_PopuniNaOsnovuOtpremniceEOtpremnica", pozivi);
                Assert.Contains("@dokumenta=[(5001,", pozivi);
                Assert.Contains("@fk_otpremnica=5002", pozivi);
                // Afterwards the filter reloads the list with the list procedure.
                Assert.Contains("sp_PregledDokumenataEOtpremnica ", Pozivi(() => Kontrola<Button>(forma, "butPrimeniFilter").PerformClick()));
                forma.Close();
            }
        }

        [Fact]
        public void IzmenaUpisujeNacinOtpremeFazuIOpasnuMaterijuAPregledNeMenjaFazu()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                TabControl detalji = Kontrola<TabControl>(forma, "TAB_CTRL_IZO_DET");
                detalji.SelectedTab = Kontrola<TabPage>(forma, "TP_IZO_DET_3");
                Kontrola<Button>(forma, "butIzmena").PerformClick();

                // The method chosen from the combo's items starts a transport row.
                ComboBox nacin = Kontrola<ComboBox>(forma, "cboNacinOtpreme_IZO_DET_3");
                nacin.SelectedIndex = 0;
                // Setting SelectedIndex does not raise SelectionChangeCommitted, which WinForms
                // raises only for a user's choice, so the event is raised through reflection.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nacin, new object[] { EventArgs.Empty });
                foreach (var (polje, tekst) in new[] { ("NazivPrevoznika", "Prevoz Brzi"), ("MaticniBrojPrevoznika", "08123456"), ("PIB_Prevoznika", "101202303"),
                    ("AdresaPrevoznika", "Industrijska 3"), ("GradPrevoznika", "Novi Sad"), ("RegistarskiBroj_Vozac", "NS-123-AB") })
                {
                    Kontrola<EpH_TextBoxGlobal>(forma, "tb" + polje + "_IZO_DET_3").Text = tekst;
                }
                // Upisi writes the typed fields into the transport row before the save.
                Kontrola<Button>(forma, "butUpisi_IZO_DET_3").PerformClick();
                string pozivi = Pozivi(() => Kontrola<Button>(forma, "butSacuvaj").PerformClick());
                // The note's row carries the two chosen keys, and the transport rows go in @faze.
                Assert.Contains(", 9285, 2801, ", pozivi);
                Assert.Contains("@faze=[(", pozivi);
                Assert.Contains("Prevoz Brzi, 08123456, 101202303", pozivi);

                // In view mode leaving a field leaves the row as it is.
                EpH_TextBoxGlobal prevoznik = Kontrola<EpH_TextBoxGlobal>(forma, "tbNazivPrevoznika_IZO_DET_3");
                DataGridView faze = Kontrola<DataGridView>(forma, "DGV_FAZ_IZO_DET_3");
                prevoznik.Text = "Drugi";
                // OnLeave is raised directly; the save returned to view mode, so the transport row
                // keeps the saved carrier.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(prevoznik, new object[] { EventArgs.Empty });
                Assert.Equal("Prevoz Brzi", faze.Rows[0].Cells[Kolona(faze, "NazivPrevoznika")].Value);

                detalji.SelectedTab = Kontrola<TabPage>(forma, "TP_IZO_DET_5");
                Kontrola<Button>(forma, "butIzmena").PerformClick();
                Kontrola<Button>(forma, "butDodajNovi_IZO_DET_5").PerformClick();
                Kontrola<EpH_TextBoxGlobal>(forma, "tbNaziv_OM_IZO_DET_5").Text = "Akumulator";
                Kontrola<Button>(forma, "butUpisi_IZO_DET_5").PerformClick();
                // A row added and written on tab 5 makes the next save send @opasneMaterije.
                Assert.Contains("@opasneMaterije=[(", Pozivi(() => Kontrola<Button>(forma, "butSacuvaj").PerformClick()));
                forma.Close();
            }
        }

        [Fact]
        public void MasovnoSlanjeSaljeOznaceneIzlaznePrijemnice()
        {
            using (EdiSaPozivima servis = new EdiSaPozivima())
            using (EpH_eOtpremnica forma = UcitaneUlazne(1, "IZP"))
            {
                // Serving starts before the receipts are ticked and sent.
                servis.Start();
                DataGridView grid = Kontrola<DataGridView>(forma, "DGV_IZP");
                foreach (int red in new[] { 0, 1 })
                {
                    Rectangle oznaka = grid.GetCellDisplayRectangle(grid.Columns["kIZP_Oznaci"].Index, red, false);
                    Klik(grid, new Point(oznaka.X + oznaka.Width / 2, oznaka.Y + oznaka.Height / 2));
                }

                // The receipts are sent one by one behind the wait display, then their summary shows.
                ZatvoriDijaloge(() =>
                {
                    Kontrola<EpH_SplitButton>(forma, "butACT_PosaljiNaSEOP_IZO_IZP").OnEpContextStripMenuItemClick(
                        new EpH_ContextStripMenuItemClickEventArgs(new EpH_ContextStripMenuItem(new BibliotekaKlasa.EpH_CustomPodatak { ID = 17415 })));
                    DateTime kraj = DateTime.Now.AddSeconds(30);
                    // Pumps messages for up to 30 s until two requests have arrived and the wait
                    // display is hidden; meanwhile every dialog gets Yes.
                    while ((servis.Pozivi.Count < 2 || Kontrola<Control>(forma, "molimSacekajte1").Visible) && DateTime.Now < kraj)
                    {
                        Application.DoEvents();
                    }
                }, DialogResult.Yes);

                // One SendEDI per ticked receipt, 6001 and 6002, in either order.
                Assert.Equal(2, servis.Pozivi.Count(p => p.StartsWith("SendEDI ")));
                Assert.Contains(servis.Pozivi, p => p.Contains("\"fk_dokument\":6001"));
                Assert.Contains(servis.Pozivi, p => p.Contains("\"fk_dokument\":6002"));
                forma.Close();
            }
        }

        [Fact]
        public void DetaljiIzlaznePrijemniceCitajuIzabranuIPokazujuRedoveGrupe()
        {
            using (EpH_eOtpremnica forma = UcitaneUlazne(1, "IZP"))
            {
                DataGridView lista = Kontrola<DataGridView>(forma, "DGV_IZP");
                lista.CurrentCell = lista.Rows[1].Cells["kIZP_BrojDokumenta"];
                // Selecting tab 1 reads the current row's details, so the query names 6002 from
                // row 1.
                string pozivi = Pozivi(() => Kontrola<TabControl>(forma, "TAB_CTRL_IZP").SelectedIndex = 1);
                Assert.Contains("sp_PregledDokumenataEOtpremnica_Konkretan ", pozivi);
                Assert.Contains("@fk_dokument=6002,", pozivi);

                // The receipt's two groups; the sender's box shows his PIB under him and hides it.
                DataGridView podaci = Kontrola<DataGridView>(forma, "DGV_IZP_KON");
                Assert.Equal(2, podaci.Rows.Count);
                Rectangle kutija = podaci.GetCellDisplayRectangle(Kolona(podaci, "HasDetails"), 0, false);
                Klik(podaci, new Point(kutija.X + kutija.Width / 2, kutija.Y + kutija.Height / 2));
                // The first click expands the sender group to three rows; the row count can change
                // late, so the test waits for it.
                Assert.True(Cekaj(() => podaci.Rows.Count == 3));
                Assert.Equal("100200300", podaci.Rows[1].Cells[Kolona(podaci, "Podatak")].Value);
                System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime);
                // After the double-click time a second click collapses the group back to two rows.
                Klik(podaci, new Point(kutija.X + kutija.Width / 2, kutija.Y + kutija.Height / 2));
                Assert.True(Cekaj(() => podaci.Rows.Count == 2));
                forma.Close();
            }
        }

        [Fact]
        public void DrugiNacinOtpremeZamenjujeFazuAOdbijenZadrzavaStaru()
        {
            using (EpH_eOtpremnica forma = UcitaneIzlazne())
            {
                // Note 5002 goes by personal delivery (9288), with one transport row.
                DataGridView lista = Kontrola<DataGridView>(forma, "DGV_IZO");
                lista.CurrentCell = lista.Rows[1].Cells["kIZO_BrojDokumenta"];
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO").SelectedIndex = 1;
                Kontrola<TabControl>(forma, "TAB_CTRL_IZO_DET").SelectedTab = Kontrola<TabPage>(forma, "TP_IZO_DET_3");
                Kontrola<Button>(forma, "butIzmena").PerformClick();
                EpH_ComboStSt nacin = Kontrola<EpH_ComboStSt>(forma, "cboNacinOtpreme_IZO_DET_3");
                DataGridView faze = Kontrola<DataGridView>(forma, "DGV_FAZ_IZO_DET_3");
                // Setting SelectedIndex alone does not commit a choice, so the commit handler is
                // invoked through reflection.
                MethodInfo izabran = typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic);

                // Road transport, No to 8550: the method and the row stay.
                nacin.SelectedIndex = 0;
                ZatvoriDijaloge(() => izabran.Invoke(nacin, new object[] { EventArgs.Empty }), DialogResult.No);
                // The selected item's data is back to 9288 even though SelectedIndex was set to 0.
                Assert.Equal(9288, nacin.SelektovanaStavkaPodaci.Fk_stat_Stavke);
                Assert.Equal("Prevoz Stari", faze.Rows[0].Cells[Kolona(faze, "NazivPrevoznika")].Value);

                // Yes: a new row for it, written by "Upisi" and sent with the note.
                nacin.SelectedIndex = 0;
                ZatvoriDijaloge(() => izabran.Invoke(nacin, new object[] { EventArgs.Empty }), DialogResult.Yes);
                foreach (var (polje, tekst) in new[] { ("NazivPrevoznika", "Prevoz Brzi"), ("MaticniBrojPrevoznika", "08123456"), ("PIB_Prevoznika", "101202303"),
                    ("AdresaPrevoznika", "Industrijska 3"), ("GradPrevoznika", "Novi Sad"), ("RegistarskiBroj_Vozac", "NS-123-AB") })
                {
                    Kontrola<EpH_TextBoxGlobal>(forma, "tb" + polje + "_IZO_DET_3").Text = tekst;
                }
                // Upisi puts the typed fields into the new transport row.
                Kontrola<Button>(forma, "butUpisi_IZO_DET_3").PerformClick();
                // The save's dialogs are cancelled while the captured calls are collected.
                string pozivi = Pozivi(() => ZatvoriDijaloge(() => Kontrola<Button>(forma, "butSacuvaj").PerformClick()));
                Assert.Contains("@podaci=[(5002, ", pozivi);
                Assert.Contains(", 9285, 2801, ", pozivi);
                Assert.Contains("@faze=[(", pozivi);
                Assert.Contains("Prevoz Brzi, 08123456, 101202303", pozivi);
                // The old carrier's row is not sent; only the new row goes in @faze.
                Assert.DoesNotContain("Prevoz Stari", pozivi);
                forma.Close();
            }
        }
    }
}
