using System;

namespace evveVel
{
    /// <summary>
    /// Raised after the selection of an EpH_AutoCompletePickerMS_BWS has changed.
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS_ValidateEventArgs : EventArgs
    {
    }
}
