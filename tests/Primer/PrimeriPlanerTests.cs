/*
 * Hosts the planner calendar under its ribbon on a shown form, links the two, clicks a time slot,
 * then presses the ribbon's new-event button. That button blocks in modal dialogs, so two WinForms
 * timers do the user's part: one records and answers each message box, and the other presses OK on
 * the event dialog, first without a title and then with one. The test checks that exactly one
 * message appeared, that exactly one item was added with the clicked time and the typed title, and
 * that the calendar holds that item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// The planner hosted with its ribbon, as its host screens join them, through the SQL Server stand-in.
    /// </summary>
    [Collection("Baza")]
    public class PrimeriPlanerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the shared static connection is pointed at
        /// the HUBIE database before every test; the Baza collection keeps classes that share it
        /// from running in parallel.
        /// </summary>
        public PrimeriPlanerTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        [Fact]
        public void NoviDogadjajSaRibonaDodajeStavku()
        {
            DateTime sutra = DateTime.Today.AddDays(1);
            using (Form forma = new Form { ClientSize = new Size(700, 600) })
            {
                // HourHeight 20 is what the click position below relies on: each hour row is 20 px
                // high.
                EpH_CalendarControl kalendar = new EpH_CalendarControl { Dock = DockStyle.Fill, HourHeight = 20 };
                EpH_CalendarControl_Ribbon ribon = new EpH_CalendarControl_Ribbon { Dock = DockStyle.Top };
                forma.Controls.Add(kalendar);
                forma.Controls.Add(ribon);
                // Gives the ribbon the calendar its new button is expected to add to.
                ribon.XCALENDAR = kalendar;
                // The initialization pair runs as designer code would run it, before StartDate is
                // set.
                kalendar.BeginInit();
                kalendar.EndInit();
                kalendar.StartDate = sutra;
                List<EpH_CalendarItem> dodate = new List<EpH_CalendarItem>();
                // Every item the calendar reports as added is collected, so the test can assert
                // there is exactly one.
                kalendar.ItemAdded += (s, e) => dodate.Add(e.Item);
                // Showing and refreshing lays the control out, so the click coordinates fall on
                // rendered hour rows.
                forma.Show();
                kalendar.Refresh();

                // Under the day header (40 px) an hour is 20 px: the click at y 325 chooses 14:00.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kalendar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 110, 325, 0) });
                // OK with no title first: message 8605, answered, and the dialog stays for the title.
                List<string> poruke = new List<string>();
                // PerformClick below blocks inside modal loops, and timer ticks still run there on
                // the same thread, so timers answer the dialogs.
                Timer odgovor = new Timer { Interval = 100 };
                odgovor.Tick += (s, e) =>
                {
                    Form poruka = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "MessageBoxForm");
                    // A box already given a result is skipped, so a tick that fires before it
                    // closes does not record its text twice.
                    if (poruka == null || poruka.DialogResult != DialogResult.None) return;
                    poruke.Add((string)poruka.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(poruka));
                    poruka.DialogResult = DialogResult.OK;
                };
                // 0 means before the first OK, 1 means while that click's message box is open, and
                // 2 means afterwards; state 1 makes re-entrant ticks return, because the first
                // PerformClick blocks in the message box's modal loop while this timer keeps
                // firing.
                int korak = 0;
                Timer tajmer = new Timer { Interval = 200 };
                tajmer.Tick += (s, e) =>
                {
                    EpH_CalendaEvent_InsUpdDel dijalog = Application.OpenForms.OfType<EpH_CalendaEvent_InsUpdDel>().FirstOrDefault();
                    if (dijalog == null || korak == 1) return;
                    Button ok = (Button)dijalog.Controls.Find("btnOK", true)[0];
                    if (korak == 0)
                    {
                        korak = 1;
                        ok.PerformClick();
                        korak = 2;
                        return;
                    }
                    // The timer is stopped before the second click so that no later tick reaches
                    // the closing dialog.
                    tajmer.Stop();
                    dijalog.Controls.Find("txtTitle", true)[0].Text = "Popis";
                    ok.PerformClick();
                };
                odgovor.Start();
                tajmer.Start();
                // This call returns only after the event dialog closes; both timers do their work
                // inside it.
                ribon.btnNovi.PerformClick();
                tajmer.Stop();
                odgovor.Stop();

                Assert.Equal(new[] { "8605" }, poruke);
                EpH_CalendarItem stavka = Assert.Single(dodate);
                // The 14:00 click gives a half-hour item, from 14:00 to 14:30 tomorrow.
                Assert.Equal(new object[] { "Popis", sutra.AddHours(14), sutra.AddHours(14.5) }, new object[] { stavka.NazivEventa, stavka.Start, stavka.End });
                Assert.Contains(stavka, kalendar.Items);
            }
        }
    }
}
