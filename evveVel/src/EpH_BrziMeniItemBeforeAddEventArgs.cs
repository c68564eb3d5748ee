using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BrziMeniItemBeforeAddEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BrziMeniItemBeforeAddEventArgs : EventArgs
    {
    }
}
