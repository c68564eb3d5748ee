namespace evveVel
{
    /// <summary>
    /// Handler of the EpH_ReportFormaBase event that takes EpH_ReportFormaBase_SetFormObjectsEventArgs.
    /// </summary>
    public delegate void EpH_ReportFormaBase_SetFormObjectsEventHandler(object sender, EpH_ReportFormaBase_SetFormObjectsEventArgs e);
}
