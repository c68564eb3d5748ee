using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_CheckedChangeEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_CheckedChangeEventArgs : EventArgs
    {
    }
}
