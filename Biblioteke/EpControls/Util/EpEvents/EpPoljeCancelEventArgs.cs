using System.ComponentModel;

namespace EpControls.Util.EpEvents
{
    /// <summary>
    /// Asks whether an entry field's new value stands; Cancel keeps the focus in the field.
    /// </summary>
    public class EpPoljeCancelEventArgs : CancelEventArgs
    {
    }
}
