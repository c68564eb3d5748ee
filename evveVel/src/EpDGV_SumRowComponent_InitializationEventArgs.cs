using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDGV_SumRowComponent_InitializationEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDGV_SumRowComponent_InitializationEventArgs : EventArgs
    {
    }
}
