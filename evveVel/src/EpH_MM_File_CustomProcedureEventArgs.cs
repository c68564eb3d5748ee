using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_MM_File_CustomProcedureEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_MM_File_CustomProcedureEventArgs : EventArgs
    {
    }
}
