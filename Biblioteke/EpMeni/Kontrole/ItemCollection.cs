using System.Collections.ObjectModel;

namespace EpMeni.Kontrole
{
    /// <summary>
    /// The items of one bar.
    /// </summary>
    public class ItemCollection : Collection<Item>
    {
        private readonly Bar bar;

        internal ItemCollection(Bar bar)
        {
            this.bar = bar;
        }

        /// <summary>
        /// Adds an item with the caption and icon at the end of the bar and returns it.
        /// </summary>
        public Item Add(string caption, int imageIndex)
        {
            Item item = new Item(bar, caption, imageIndex);
            Add(item);
            bar.Osvezi();
            return item;
        }
    }
}
