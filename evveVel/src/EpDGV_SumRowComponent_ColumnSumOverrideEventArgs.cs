using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDGV_SumRowComponent_ColumnSumOverrideEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDGV_SumRowComponent_ColumnSumOverrideEventArgs : EventArgs
    {
    }
}
