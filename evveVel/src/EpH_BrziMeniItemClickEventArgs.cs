using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BrziMeniItemClickEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BrziMeniItemClickEventArgs : EventArgs
    {
    }
}
