using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Cell of EpDGV_CheckBoxColumn. A click or the space bar does not flip it: the screens that show
    /// the column flip the row's mark in their own handlers (EpH_ToggleCurrent) and paint it.
    /// </summary>
    public class EpDGV_CheckBoxCell : DataGridViewCheckBoxCell
    {
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
        }

        /// <summary>
        /// The cell's own value: Mono keeps the value a cell had when the grid began its edit and
        /// writes it back at the end of the edit, over a mark the screen flipped meanwhile.
        /// </summary>
        public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context)
        {
            return FormattedValue;
        }
    }
}
