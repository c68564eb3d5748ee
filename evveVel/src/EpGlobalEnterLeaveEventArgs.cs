using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpGlobalEnterLeaveEventHandler. They carry no data of their own.
    /// </summary>
    public class EpGlobalEnterLeaveEventArgs : EventArgs
    {
    }
}
