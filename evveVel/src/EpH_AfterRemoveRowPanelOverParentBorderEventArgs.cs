using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AfterRemoveRowPanelOverParentBorderEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AfterRemoveRowPanelOverParentBorderEventArgs : EventArgs
    {
    }
}
