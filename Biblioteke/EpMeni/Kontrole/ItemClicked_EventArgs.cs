using System;

namespace EpMeni.Kontrole
{
    /// <summary>
    /// The item of the outlook bar that was clicked.
    /// </summary>
    public class ItemClicked_EventArgs : EventArgs
    {
        private readonly Item item;

        public ItemClicked_EventArgs(Item item)
        {
            this.item = item;
        }

        public Item Item
        {
            get { return item; }
        }
    }
}
