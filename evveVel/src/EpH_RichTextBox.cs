using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Rich text box of the EpH_ controls: its value is its text, and EpH_BlockInput makes it
    /// read-only.
    /// </summary>
    public class EpH_RichTextBox : RichTextBox, IEpH_Control
    {
        [Category("EuroPos :"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            get { return false; }
        }

        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            get { return true; }
        }

        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            get { return ""; }
        }

        /// <summary>
        /// Sets the text to the first value.
        /// </summary>
        public void EpH_SetObjectValue(object[] values)
        {
            Text = values != null && values.Length > 0 && values[0] != null ? values[0].ToString() : "";
        }

        [Browsable(false)]
        public object EpH_Value
        {
            get { return Text; }
        }

        [Category("Europos"), DefaultValue(false)]
        public bool EpH_CustomPaintLight { get; set; }
    }
}
