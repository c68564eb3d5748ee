using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AutoCompletePickerMS_BWS_Validate_CustomSearch_EventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS_Validate_CustomSearch_EventArgs : EventArgs
    {
    }
}
