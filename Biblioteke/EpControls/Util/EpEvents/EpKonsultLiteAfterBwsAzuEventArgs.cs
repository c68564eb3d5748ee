using System;

namespace EpControls.Util.EpEvents
{
    /// <summary>
    /// Raised after the list or entry form of a lookup field has closed.
    /// </summary>
    public class EpKonsultLiteAfterBwsAzuEventArgs : EventArgs
    {
    }
}
