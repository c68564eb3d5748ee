using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AfterFilterSearchEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AfterFilterSearchEventArgs : EventArgs
    {
    }
}
