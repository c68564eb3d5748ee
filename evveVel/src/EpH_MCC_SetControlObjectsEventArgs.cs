using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_MCC_EpSetControlObjectsEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_MCC_SetControlObjectsEventArgs : EventArgs
    {
    }
}
