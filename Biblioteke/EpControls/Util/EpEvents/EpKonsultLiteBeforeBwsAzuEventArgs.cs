using System.ComponentModel;

namespace EpControls.Util.EpEvents
{
    /// <summary>
    /// Raised before a lookup field opens its list or entry form; Cancel keeps the form closed.
    /// </summary>
    public class EpKonsultLiteBeforeBwsAzuEventArgs : CancelEventArgs
    {
    }
}
