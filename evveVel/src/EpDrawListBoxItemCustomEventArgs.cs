using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpDrawListBoxItemCustomEventHandler. They carry no data of their own.
    /// </summary>
    public class EpDrawListBoxItemCustomEventArgs : EventArgs
    {
    }
}
