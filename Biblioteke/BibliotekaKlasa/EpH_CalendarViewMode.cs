namespace BibliotekaKlasa
{
    /// <summary>
    /// What the planner calendar shows: a day, a work week, a week, a month (also keeping the
    /// hours), or the schedule of a day. MONTH, Workweek and Agenda are other names of Month,
    /// WorkWeek and Schedule.
    /// </summary>
    public enum EpH_CalendarViewMode
    {
        Day,
        WorkWeek,
        Workweek = WorkWeek,
        Week,
        Month,
        MONTH = Month,
        MonthPreserveHours,
        Schedule,
        Agenda = Schedule
    }
}
