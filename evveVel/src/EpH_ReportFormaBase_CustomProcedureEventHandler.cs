namespace evveVel
{
    /// <summary>
    /// Handler of the EpH_ReportFormaBase event that takes EpH_ReportFormaBase_CustomProcedureEventArgs.
    /// </summary>
    public delegate void EpH_ReportFormaBase_CustomProcedureEventHandler(object sender, EpH_ReportFormaBase_CustomProcedureEventArgs e);
}
