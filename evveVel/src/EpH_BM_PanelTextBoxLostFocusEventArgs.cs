using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_BM_PanelTextBoxLostFocusEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_BM_PanelTextBoxLostFocusEventArgs : EventArgs
    {
    }
}
