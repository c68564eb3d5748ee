namespace RControls.UI.Controls
{
    /// <summary>An item of a <see cref="WComboImage"/>: its text and the index of its image.</summary>
    public class WComboImageItem
    {
        public WComboImageItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public string Text { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
