/*
 * Signature for cancellable events asking whether an entry field's value stands.
 */
using EpControls.Util.EpEvents;

namespace EpControls.Util.EpEventHandlers
{
    public delegate void EpPoljeCancelEventHandler(object sender, EpPoljeCancelEventArgs e);
}
