using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpComboSqlParamEventHandler. They carry no data of their own.
    /// </summary>
    public class EpComboSqlParamEventArgs : EventArgs
    {
    }
}
