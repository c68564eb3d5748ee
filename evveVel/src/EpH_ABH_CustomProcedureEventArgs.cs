using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_ABH_CustomProcedureEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_ABH_CustomProcedureEventArgs : EventArgs
    {
    }
}
