using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BM_Objects_RefreshEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BM_Objects_RefreshEventArgs : EventArgs
    {
    }
}
