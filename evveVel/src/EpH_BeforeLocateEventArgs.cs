using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BeforeLocateEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BeforeLocateEventArgs : EventArgs
    {
    }
}
