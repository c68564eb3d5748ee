namespace evveVel
{
    /// <summary>
    /// Handler of the EpH_ReportFormaBase event that takes EpH_ReportFormaBase_AfterFillDataSetEventArgs.
    /// </summary>
    public delegate void EpH_ReportFormaBase_AfterFillDataSetEventHandler(object sender, EpH_ReportFormaBase_AfterFillDataSetEventArgs e);
}
