/*
 * Handlers receive the sender and the clicked outlook-bar item.
 */
namespace EpMeni.Kontrole
{
    public delegate void ItemClicked_EventHandler(object sender, ItemClicked_EventArgs e);
}
