using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_Kredencijali_CustomProcedureEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_Kredencijali_CustomProcedureEventArgs : EventArgs
    {
    }
}
