using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDataGridKeyEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDataGridKeyEventArgs : EventArgs
    {
    }
}
