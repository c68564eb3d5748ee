using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_MouseActionsOnBrziMeniItemEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_MouseActionsOnBrziMeniItemEventArgs : EventArgs
    {
    }
}
