using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_CheckedListBoxMS_ListBoxMouseMoveEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_CheckedListBoxMS_ListBoxMouseMoveEventArgs : EventArgs
    {
    }
}
