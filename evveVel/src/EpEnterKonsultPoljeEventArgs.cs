using System;

namespace evveVel
{
    /// <summary>
    /// Raised when the user enters the search field of a picker.
    /// </summary>
    public class EpEnterKonsultPoljeEventArgs : EventArgs
    {
    }
}
