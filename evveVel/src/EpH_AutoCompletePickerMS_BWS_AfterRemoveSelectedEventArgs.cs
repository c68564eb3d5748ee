using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AutoCompletePickerMS_BWS_AfterRemoveSelectedEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS_AfterRemoveSelectedEventArgs : EventArgs
    {
    }
}
