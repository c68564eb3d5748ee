using System;

namespace evveVel
{
    /// <summary>
    /// Raised when a grouping panel asks its form for an alternate list of columns. The handlers
    /// in the forms add nothing, so it carries no data of its own.
    /// </summary>
    public class EpAlternateColumnsListEventArgs : EventArgs
    {
    }
}
