using System.Windows.Forms;

namespace RControls.UI.Controls.WPrintSelection
{
    /// <summary>The language a report is printed in: its id (for the report captions) and its LCID.</summary>
    public class WPrintSelection : UserControl
    {
        /// <summary>The language whose captions the report takes (0: the program's language).</summary>
        public int LanguageID { get; set; }

        /// <summary>The Windows locale id of that language.</summary>
        public int LanguageLCID { get; set; }
    }
}
