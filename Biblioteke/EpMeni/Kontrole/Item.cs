namespace EpMeni.Kontrole
{
    /// <summary>
    /// One item of a bar of the outlook bar: its caption, its icon and the number the screen
    /// recognises it by when it is clicked.
    /// </summary>
    public class Item
    {
        private readonly Bar bar;

        internal Item(Bar bar, string caption, int imageIndex)
        {
            this.bar = bar;
            Caption = caption;
            ImageIndex = imageIndex;
        }

        /// <summary>
        /// The bar the item stands in.
        /// </summary>
        public Bar Bar
        {
            get { return bar; }
        }

        public string Caption { get; set; }

        /// <summary>
        /// Index of the item's icon in the outlook bar's SmallImageList.
        /// </summary>
        public int ImageIndex { get; set; }

        /// <summary>
        /// The number the screen recognises the item by.
        /// </summary>
        public int PkIdSelItem { get; set; }
    }
}
