using System;

namespace evveVel
{
    /// <summary>
    /// Raised when a report form opens, so that the form can set its filter's starting values.
    /// </summary>
    public class EpH_ReportFormaBase_SetDefaultFilterEventArgs : EventArgs
    {
    }
}
