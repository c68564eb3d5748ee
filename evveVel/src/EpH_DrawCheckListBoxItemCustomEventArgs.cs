using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_DrawCheckListBoxItemCustomEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_DrawCheckListBoxItemCustomEventArgs : EventArgs
    {
    }
}
