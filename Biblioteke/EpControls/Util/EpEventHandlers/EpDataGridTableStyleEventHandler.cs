/*
 * Signature for events passing an EpDataGrid's built table style.
 */
using EpControls.Util.EpEvents;

namespace EpControls.Util.EpEventHandlers
{
    public delegate void EpDataGridTableStyleEventHandler(object sender, EpDataGridTableStyleEventArgs e);
}
