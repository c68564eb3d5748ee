using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_GroupPickerAterSelectEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_GroupPickerAterSelectEventArgs : EventArgs
    {
    }
}
