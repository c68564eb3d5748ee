namespace evveVel
{
    /// <summary>
    /// Handler of the EpH_ReportFormaBase event that takes EpH_ReportFormaBase_ProveriFilterEventArgs.
    /// </summary>
    public delegate void EpH_ReportFormaBase_ProveriFilterEventHandler(object sender, EpH_ReportFormaBase_ProveriFilterEventArgs e);
}
