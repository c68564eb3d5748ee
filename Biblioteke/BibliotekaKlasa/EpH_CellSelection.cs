using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The selected cell of the planner calendar: its day, time and time range.
    /// </summary>
    public class EpH_CellSelection
    {
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
