using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BrziMeniItemPanelClickEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BrziMeniItemPanelClickEventArgs : EventArgs
    {
    }
}
