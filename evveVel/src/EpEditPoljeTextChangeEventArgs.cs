using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpEditPoljeTextChangeEventHandler. They carry no data of their own.
    /// </summary>
    public class EpEditPoljeTextChangeEventArgs : EventArgs
    {
    }
}
