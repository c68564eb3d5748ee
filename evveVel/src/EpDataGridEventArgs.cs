using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDataGridEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDataGridEventArgs : EventArgs
    {
    }
}
