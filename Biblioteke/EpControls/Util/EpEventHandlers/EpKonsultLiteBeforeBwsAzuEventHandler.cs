/*
 * Signature for cancellable events raised before a lookup form opens.
 */
using EpControls.Util.EpEvents;

namespace EpControls.Util.EpEventHandlers
{
    public delegate void EpKonsultLiteBeforeBwsAzuEventHandler(object sender, EpKonsultLiteBeforeBwsAzuEventArgs e);
}
