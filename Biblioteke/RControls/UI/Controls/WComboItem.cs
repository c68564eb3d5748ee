namespace RControls.UI.Controls
{
    /// <summary>An item of a <see cref="WComboBox"/>: its text and the value it carries.</summary>
    public class WComboItem
    {
        public WComboItem(string text, object tag)
        {
            Text = text;
            Tag = tag;
        }

        public string Text { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
