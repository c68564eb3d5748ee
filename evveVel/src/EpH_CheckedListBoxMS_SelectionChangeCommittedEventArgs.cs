using System;

namespace evveVel
{
    /// <summary>
    /// Raised when the user has changed the selection of an EpH_CheckedListBoxMS.
    /// </summary>
    public class EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs : EventArgs
    {
    }
}
