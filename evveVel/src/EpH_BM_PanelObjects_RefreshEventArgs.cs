using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BM_PanelObjects_RefreshEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BM_PanelObjects_RefreshEventArgs : EventArgs
    {
    }
}
