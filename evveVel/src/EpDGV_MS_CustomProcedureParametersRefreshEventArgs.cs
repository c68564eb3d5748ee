using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDGV_MS_CustomProcedureParametersRefreshEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDGV_MS_CustomProcedureParametersRefreshEventArgs : EventArgs
    {
    }
}
