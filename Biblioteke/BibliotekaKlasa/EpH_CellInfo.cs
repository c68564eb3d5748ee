using System;
using System.Collections.Generic;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A selected cell of the planner calendar and the events that start in it.
    /// </summary>
    public class EpH_CellInfo
    {
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public List<EpH_CalendarItem> Items { get; set; } = new List<EpH_CalendarItem>();

        public bool IsEmpty
        {
            get { return Items.Count == 0; }
        }
    }
}
