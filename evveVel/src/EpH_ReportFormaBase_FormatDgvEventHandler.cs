namespace evveVel
{
    /// <summary>
    /// Handler of the EpH_ReportFormaBase event that takes EpH_ReportFormaBase_FormatDgvEventArgs.
    /// </summary>
    public delegate void EpH_ReportFormaBase_FormatDgvEventHandler(object sender, EpH_ReportFormaBase_FormatDgvEventArgs e);
}
