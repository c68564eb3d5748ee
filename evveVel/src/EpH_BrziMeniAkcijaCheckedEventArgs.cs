using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BrziMeniAkcijaCheckedEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BrziMeniAkcijaCheckedEventArgs : EventArgs
    {
    }
}
