using System;

namespace evveVel
{
    /// <summary>
    /// Raised when the report grid has been filled, so that the form can format it.
    /// </summary>
    public class EpH_ReportFormaBase_FormatDgvEventArgs : EventArgs
    {
    }
}
