using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_InitPaginationListEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_InitPaginationListEventArgs : EventArgs
    {
    }
}
