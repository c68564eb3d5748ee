using System.Collections.Generic;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// The sort and filter of one grid column: the ticked values, a range, or a text with its
    /// match mode, whether empty values pass, and the sort direction.
    /// </summary>
    public class EpH_GridFilterState
    {
        public DataGridView DGV { get; set; }

        public DataGridViewColumn Column { get; set; }

        public EpDataTypes ValueType { get; set; } = EpDataTypes.EpString;

        public bool HasFilter { get; set; }

        /// <summary>
        /// The ticked values; DBNull stands for the empty value.
        /// </summary>
        public List<object> CheckedValues { get; } = new List<object>();

        public bool AllowNull { get; set; } = true;

        public bool IsRangeActive { get; set; }

        public object RangeFrom { get; set; }

        public object RangeTo { get; set; }

        public object LastRangeFrom { get; set; }

        public object LastRangeTo { get; set; }

        public bool HasTextFilter { get; set; }

        public string TextValue { get; set; }

        public EpH_Sort_FilterComponentTipFiltriranja TextMode { get; set; } = EpH_Sort_FilterComponentTipFiltriranja.Contains;

        /// <summary>
        /// For date-and-time columns, how many leading characters of the value's text are
        /// compared (0: the whole value).
        /// </summary>
        public int SubstringValueForDateTime { get; set; }

        public bool SortAsc { get; set; }

        public bool SortDesc { get; set; }
    }
}
