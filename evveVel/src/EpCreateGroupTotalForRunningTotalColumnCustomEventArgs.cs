using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpCreateGroupTotalForRunningTotalColumnCustomEventHandler. They carry no data of their own.
    /// </summary>
    public class EpCreateGroupTotalForRunningTotalColumnCustomEventArgs : EventArgs
    {
    }
}
