using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AzuFormaBase_AfterFill_DS_ResolveOtherTablesEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AzuFormaBase_AfterFill_DS_ResolveOtherTablesEventArgs : EventArgs
    {
    }
}
