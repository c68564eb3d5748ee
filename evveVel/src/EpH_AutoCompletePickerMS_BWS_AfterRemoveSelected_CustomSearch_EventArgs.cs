using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AutoCompletePickerMS_BWS_AfterRemoveSelected_CustomSearch_EventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS_AfterRemoveSelected_CustomSearch_EventArgs : EventArgs
    {
    }
}
