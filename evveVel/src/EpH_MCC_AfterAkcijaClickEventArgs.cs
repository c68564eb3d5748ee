using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_MCC_AfterAkcijaClickEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_MCC_AfterAkcijaClickEventArgs : EventArgs
    {
    }
}
