namespace BibliotekaKlasa
{
    /// <summary>
    /// What the planner calendar shows: a day, a work week, a week, a month (also keeping the
    /// hours), a schedule, or an agenda list. MONTH and Workweek are other names of Month and
    /// WorkWeek.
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
        Agenda
    }
}
