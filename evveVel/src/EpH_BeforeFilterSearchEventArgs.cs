using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BeforeFilterSearchEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BeforeFilterSearchEventArgs : EventArgs
    {
    }
}
