using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_ACP_Konsult_ValidateEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_ACP_Konsult_ValidateEventArgs : EventArgs
    {
    }
}
