using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_ABH_CustomActionMethodEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_ABH_CustomActionMethodEventArgs : EventArgs
    {
    }
}
