using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_CreateDGVToolTipCustom_CP_ListEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_CreateDGVToolTipCustom_CP_ListEventArgs : EventArgs
    {
    }
}
