/*
 * Signature for events raised after a lookup field's form closes.
 */
using EpControls.Util.EpEvents;

namespace EpControls.Util.EpEventHandlers
{
    public delegate void EpKonsultLiteAfterBwsAzuEventHandler(object sender, EpKonsultLiteAfterBwsAzuEventArgs e);
}
