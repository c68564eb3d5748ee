using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpForceGroupingColumnListEventHandler. They carry no data of their own.
    /// </summary>
    public class EpForceGroupingColumnListEventArgs : EventArgs
    {
    }
}
