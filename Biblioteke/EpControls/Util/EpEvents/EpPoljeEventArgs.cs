using System;

namespace EpControls.Util.EpEvents
{
    /// <summary>
    /// Tells that an entry field took a new value.
    /// </summary>
    public class EpPoljeEventArgs : EventArgs
    {
    }
}
