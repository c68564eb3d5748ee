using System.Drawing;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A grid column whose header has more than one row: the rows' texts top first (the last is
    /// the column's own header), the range of columns the upper rows span, their colour, and a
    /// box in the header that collapses the other columns of the range.
    /// </summary>
    public interface IEpDGV_TextBoxColumnHeader
    {
        /// <summary>
        /// True when the header shows the collapse/expand box.
        /// </summary>
        bool CollapseExpandBox { get; }

        string[] XHeaderTexts { get; }

        /// <summary>
        /// Index of the first and of the last column the upper header rows span.
        /// </summary>
        int XPrvaKolona { get; }
        int XPoslednjaKolona { get; }

        Color XHeaderColor { get; }

        /// <summary>
        /// True while the other columns of the range are hidden.
        /// </summary>
        bool XCollapsed { get; set; }
    }
}
