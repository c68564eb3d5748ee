using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AzuFormaBase_SetDefaultFilterEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AzuFormaBase_SetDefaultFilterEventArgs : EventArgs
    {
    }
}
