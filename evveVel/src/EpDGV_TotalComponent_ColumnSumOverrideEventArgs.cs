using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDGV_TotalComponent_ColumnSumOverrideEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDGV_TotalComponent_ColumnSumOverrideEventArgs : EventArgs
    {
    }
}
