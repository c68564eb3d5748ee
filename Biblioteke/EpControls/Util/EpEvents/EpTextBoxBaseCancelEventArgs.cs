using System.ComponentModel;

namespace EpControls.Util.EpEvents
{
    /// <summary>
    /// Asks whether the entry of an EpTextBoxBase stands; Cancel refuses it.
    /// </summary>
    public class EpTextBoxBaseCancelEventArgs : CancelEventArgs
    {
        public EpTextBoxBaseCancelEventArgs(bool cancel) : base(cancel)
        {
        }
    }
}
