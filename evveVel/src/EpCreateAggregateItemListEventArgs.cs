using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpCreateAggregateItemListEventHandler. They carry no data of their own.
    /// </summary>
    public class EpCreateAggregateItemListEventArgs : EventArgs
    {
    }
}
