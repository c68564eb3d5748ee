/*
 * Signature for events telling that an entry field took a value.
 */
using EpControls.Util.EpEvents;

namespace EpControls.Util.EpEventHandlers
{
    public delegate void EpPoljeEventHandler(object sender, EpPoljeEventArgs e);
}
