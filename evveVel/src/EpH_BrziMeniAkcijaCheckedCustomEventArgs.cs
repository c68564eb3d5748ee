using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BrziMeniAkcijaCheckedCustomEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BrziMeniAkcijaCheckedCustomEventArgs : EventArgs
    {
    }
}
