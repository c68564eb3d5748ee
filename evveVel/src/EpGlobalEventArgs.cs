using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpGlobalEventHandler. They carry no data of their own.
    /// </summary>
    public class EpGlobalEventArgs : EventArgs
    {
    }
}
