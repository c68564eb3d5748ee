using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_CheckListboxItemMouseActionEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_CheckListboxItemMouseActionEventArgs : EventArgs
    {
    }
}
