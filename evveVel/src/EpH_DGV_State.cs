using System.Collections.Generic;

namespace evveVel
{
    /// <summary>
    /// The filter state of a grid: the filter of each column, the filter the grid always keeps
    /// (DefaultFilterString) and the last one the user set. In master-detail mode the detail and
    /// aggregate columns are named, as their conditions apply to the detail rows.
    /// </summary>
    public class EpH_DGV_State
    {
        public List<EpH_GridFilterState> ColumnFilters { get; } = new List<EpH_GridFilterState>();

        public string DefaultFilterString { get; set; } = "";

        public string LastUserFilterString { get; set; } = "";

        public bool IsMasterDetailMode { get; set; }

        /// <summary>
        /// True while the sort/filter form is open for this grid.
        /// </summary>
        public bool PokrenuoSamFilterForm { get; set; }

        /// <summary>
        /// Data property names of the detail columns.
        /// </summary>
        public List<string> DetailColumns { get; } = new List<string>();

        /// <summary>
        /// Data property names of the aggregate columns.
        /// </summary>
        public List<string> AggregateColumns { get; } = new List<string>();

        public bool IsDetailColumn(string dataPropertyName)
        {
            return DetailColumns.Contains(dataPropertyName);
        }

        public bool IsAggregateColumn(string dataPropertyName)
        {
            return AggregateColumns.Contains(dataPropertyName);
        }
    }
}
