using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_Lociraj_MasterDetail_InitializationEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_Lociraj_MasterDetail_InitializationEventArgs : EventArgs
    {
    }
}
