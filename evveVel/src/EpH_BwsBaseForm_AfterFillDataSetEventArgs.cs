using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BwsBaseForm_AfterFillDataSetEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BwsBaseForm_AfterFillDataSetEventArgs : EventArgs
    {
    }
}
