using System;
using System.Collections.Generic;
using System.Drawing;

namespace BibliotekaKlasa
{
    /// <summary>
    /// One event of the planner calendar: when it runs, what it is, its status and kind (static
    /// items 714 and 849), the organisational unit it belongs to, its colour and reminder. An
    /// overflow entry (AllDayPlaceholder) stands for several events that do not fit in a slot and
    /// lists them in OverflowItemsList.
    /// </summary>
    [Serializable]
    public class EpH_CalendarItem
    {
        public Guid Event_ID { get; set; } = Guid.NewGuid();
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool IsAllDay { get; set; }
        public string NazivEventa { get; set; } = string.Empty;
        public string OpisEventa { get; set; } = string.Empty;
        public string Lokacija { get; set; } = string.Empty;
        public Color BackColor { get; set; } = Color.LightSteelBlue;

        public int Fk_St_714 { get; set; }
        public string Naziv_Fk_St_714 { get; set; } = string.Empty;
        public int Fk_st_849 { get; set; }
        public string Naziv_Fk_st_849 { get; set; } = string.Empty;
        public int Fk_OJ { get; set; }
        public string Sifra_OJ { get; set; } = string.Empty;
        public string Naziv_OJ { get; set; } = string.Empty;

        public bool HasReminder { get; set; }
        /// <summary>
        /// How long before the start the reminder comes.
        /// </summary>
        public TimeSpan ReminderBefore { get; set; }

        /// <summary>
        /// The user may give the task up, or finish it.
        /// </summary>
        public bool DozvoljenoOdustani { get; set; }
        public bool DozvoljenoZavrsi { get; set; }

        /// <summary>
        /// True once the event has ended.
        /// </summary>
        public bool IsExpired
        {
            get { return End < DateTime.Now; }
        }

        public bool AllDayPlaceholder { get; set; }
        public List<EpH_CalendarItem> OverflowItemsList { get; set; }

        /// <summary>
        /// True while the event is drawn shorter than it runs.
        /// </summary>
        public bool IsTruncatedDisplay { get; set; }

        /// <summary>
        /// True when the two events overlap in time.
        /// </summary>
        public bool ConflictsWith(EpH_CalendarItem drugi)
        {
            return Start < drugi.End && drugi.Start < End;
        }

        /// <summary>
        /// A copy of the event as a new event (with its own Event_ID).
        /// </summary>
        public EpH_CalendarItem Clone()
        {
            EpH_CalendarItem kopija = (EpH_CalendarItem)MemberwiseClone();
            kopija.Event_ID = Guid.NewGuid();
            return kopija;
        }
    }
}
