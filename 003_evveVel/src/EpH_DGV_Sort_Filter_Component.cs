using System;
using System.ComponentModel;

namespace evveVel
{
    /// <summary>
    /// Owner of a grid's sort/filter form. IsUpdating is set while the form re-sorts or
    /// re-filters the grid, so that the grid's own handlers can hold back; FilterApplied tells the
    /// screen that the filter changed.
    /// </summary>
    public class EpH_DGV_Sort_Filter_Component : Component
    {
        public bool IsUpdating { get; set; }

        public event EventHandler<EpH_FilterAppliedEventArgs> FilterApplied;

        public void OnFilterApplied(EpH_FilterAppliedEventArgs e)
        {
            if (FilterApplied != null)
                FilterApplied(this, e);
        }
    }
}
