namespace EpMeni.Kontrole
{
    /// <summary>
    /// One bar (group) of the outlook bar: its caption and its items.
    /// </summary>
    public class Bar
    {
        private readonly EpOutlookBar outlookBar;
        private readonly ItemCollection items;
        private ItemsStyle itemsStyle = ItemsStyle.SmallIconText;

        internal Bar(EpOutlookBar outlookBar, string caption)
        {
            this.outlookBar = outlookBar;
            Caption = caption;
            items = new ItemCollection(this);
        }

        public string Caption { get; set; }

        /// <summary>
        /// The place of the bar in its outlook bar.
        /// </summary>
        public int Index
        {
            get { return outlookBar.Bars.IndexOf(this); }
        }

        public ItemsStyle ItemsStyle
        {
            get { return itemsStyle; }
            set
            {
                itemsStyle = value;
                Osvezi();
            }
        }

        public ItemCollection Items
        {
            get { return items; }
        }

        internal void Osvezi()
        {
            outlookBar.Invalidate();
        }
    }
}
