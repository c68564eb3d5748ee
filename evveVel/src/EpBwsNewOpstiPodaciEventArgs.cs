using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpBwsNewOpstiPodaciEventHandler. They carry no data of their own.
    /// </summary>
    public class EpBwsNewOpstiPodaciEventArgs : EventArgs
    {
    }
}
