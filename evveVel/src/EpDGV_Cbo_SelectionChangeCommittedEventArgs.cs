using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDGV_Cbo_SelectionChangeCommittedEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDGV_Cbo_SelectionChangeCommittedEventArgs : EventArgs
    {
    }
}
