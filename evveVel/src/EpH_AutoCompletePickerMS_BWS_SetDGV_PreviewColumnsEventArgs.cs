using System;

namespace evveVel
{
    /// <summary>
    /// Arguments for EpH_AutoCompletePickerMS_BWS_SetDGV_PreviewColumnsEventHandler. They carry no data of their own.
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS_SetDGV_PreviewColumnsEventArgs : EventArgs
    {
    }
}
