using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpAlternateDataPropertyListEventHandler. They carry no data of their own.
    /// </summary>
    public class EpAlternateDataPropertyListEventArgs : EventArgs
    {
    }
}
