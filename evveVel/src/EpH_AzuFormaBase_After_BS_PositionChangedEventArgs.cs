using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AzuFormaBase_After_BS_PositionChangedEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AzuFormaBase_After_BS_PositionChangedEventArgs : EventArgs
    {
    }
}
