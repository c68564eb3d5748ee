namespace BibliotekaKlasa
{
    /// <summary>
    /// How the schedule view lays out its events: the normal view, a time line, a list or the
    /// details. Time and TimeLine are other names of Timeline.
    /// </summary>
    public enum EpH_CalendarScheduleDisplayMode
    {
        NormalView,
        Timeline,
        TimeLine = Timeline,
        Time = Timeline,
        List,
        Detail
    }
}
