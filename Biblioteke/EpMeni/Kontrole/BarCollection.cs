using System.Collections.ObjectModel;

namespace EpMeni.Kontrole
{
    /// <summary>
    /// The bars of an outlook bar.
    /// </summary>
    public class BarCollection : Collection<Bar>
    {
        private readonly EpOutlookBar outlookBar;

        internal BarCollection(EpOutlookBar outlookBar)
        {
            this.outlookBar = outlookBar;
        }

        /// <summary>
        /// Adds a bar with the caption at the end and returns it.
        /// </summary>
        public Bar Add(string caption)
        {
            Bar bar = new Bar(outlookBar, caption);
            Add(bar);
            outlookBar.Invalidate();
            return bar;
        }
    }
}
