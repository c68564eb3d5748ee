/*
 * Hosts a work-week calendar with its ribbon on a form, adds three items timed from tomorrow,
 * prints every item event through Opis, and opens the edit or new-event dialog on a double click.
 * Items are added between BeginInit and EndInit, and the start date is set after EndInit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;
using evveVel;

namespace Primer
{
    /// <summary>
    /// The planner's host screen: the calendar with its ribbon, given a few items.
    /// </summary>
    public static class PrimeriPlaner
    {
        // The host hands over the items (tomorrow's tasks of the user's unit), binds the ribbon to the calendar and opens
        // the event dialog on a double click, as its screens do; the calendar's events are printed.
        public static void EpH_CalendarControl()
        {
            DateTime sutra = DateTime.Today.AddDays(1);
            EpH_CalendarControl kalendar = new EpH_CalendarControl { Dock = DockStyle.Fill, ViewMode = EpH_CalendarViewMode.WorkWeek };
            EpH_CalendarControl_Ribbon ribon = new EpH_CalendarControl_Ribbon { Dock = DockStyle.Top };
            kalendar.BeginInit();
            kalendar.AddItem(new EpH_CalendarItem { NazivEventa = "Popis", OpisEventa = "Popis magacina", Start = sutra.AddHours(9), End = sutra.AddHours(10), Fk_OJ = 5, Sifra_OJ = "105", Naziv_OJ = "Magacin" });
            // AddHours(12.5) ends the item at 12:30 tomorrow.
            kalendar.AddItem(new EpH_CalendarItem { NazivEventa = "Prijem robe", Start = sutra.AddHours(11), End = sutra.AddHours(12.5), BackColor = Color.LightGreen });
            // The all-day item runs from 00:00 the day after tomorrow to AddTicks(-1) before the
            // following midnight, which is 23:59:59.9999999 of that same day.
            kalendar.AddItem(new EpH_CalendarItem { NazivEventa = "Inventura", Start = sutra.AddDays(1), End = sutra.AddDays(2).AddTicks(-1), IsAllDay = true });
            // The handlers are attached after the initial AddItem calls, so no ItemAdded raised
            // during those calls has a subscriber yet.
            kalendar.ItemAdded += (s, e) => Program.Ispisi("ItemAdded", Opis(e.Item));
            kalendar.ItemUpdated += (s, e) => Program.Ispisi("ItemUpdated", Opis(e.Item));
            kalendar.ItemDeleted += (s, e) => Program.Ispisi("ItemDeleted", Opis(e.Item));
            kalendar.ItemMoved += (s, e) => Program.Ispisi("ItemMoved", Opis(e.Item) + " (bilo " + e.OriginalStart + " - " + e.OriginalEnd + ")");
            kalendar.ItemDoubleClicked += (s, e) =>
            {
                Program.Ispisi("ItemDoubleClicked", Opis(e.Item));
                kalendar.ShowEditEventDialog(e.Item);
            };
            kalendar.EmptyCellDoubleClicked += (s, e) => kalendar.ShowNewEventDialog();
            using (Form forma = new Form { ClientSize = new Size(1200, 800), Text = "EpH_CalendarControl" })
            {
                // WinForms docks controls from the last one added back to the first. The ribbon,
                // added second, therefore takes the top strip, and the calendar fills what
                // remains.
                forma.Controls.Add(kalendar);
                forma.Controls.Add(ribon);
                ribon.XCALENDAR = kalendar;
                kalendar.EndInit();
                // Setting StartDate to tomorrow puts the added items inside the visible week.
                kalendar.StartDate = sutra;
                // Application.Run blocks until the form closes, and the using block then disposes
                // it.
                Application.Run(forma);
            }
        }

        private static string Opis(EpH_CalendarItem stavka)
        {
            // Null strings concatenate as empty text, so an item without a description or unit
            // still prints. All-day items get ", ceo dan" appended.
            return stavka.NazivEventa + ", " + stavka.Start + " - " + stavka.End + (stavka.IsAllDay ? ", ceo dan" : "")
                + ", opis: " + stavka.OpisEventa + ", OJ: " + stavka.Fk_OJ + " " + stavka.Naziv_OJ;
        }
    }
}
