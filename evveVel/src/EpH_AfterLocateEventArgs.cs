using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AfterLocateEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AfterLocateEventArgs : EventArgs
    {
    }
}
