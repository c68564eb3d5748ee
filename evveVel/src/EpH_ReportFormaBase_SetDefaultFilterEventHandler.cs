namespace evveVel
{
    /// <summary>
    /// Handler of the EpH_ReportFormaBase event that takes EpH_ReportFormaBase_SetDefaultFilterEventArgs.
    /// </summary>
    public delegate void EpH_ReportFormaBase_SetDefaultFilterEventHandler(object sender, EpH_ReportFormaBase_SetDefaultFilterEventArgs e);
}
