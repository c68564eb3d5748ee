/*
 * Hosts an EpH_TextBoxGlobal inside a DataGridView cell by implementing the grid's editing-control
 * contract. The grid hands over itself, the row index, the starting formatted value and the cell
 * style. It asks the control which keys to keep, and at the end of the edit reads the text back as
 * the formatted value. Any text change sets the changed flag and marks the grid's current cell
 * dirty, which lets the grid commit the edit.
 */
using System;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// The EpH_TextBoxGlobal a grid shows while an EpDGV_TextBoxGlobalCell is edited. ownerCell is
    /// the cell being edited; the typed text is handed back to the grid as the cell's value.
    /// </summary>
    public class EpDGV_TextBoxGlobalControl : EpH_TextBoxGlobal, IDataGridViewEditingControl
    {
        public EpDGV_TextBoxGlobalCell ownerCell = null;

        private DataGridView dataGridView;
        private bool valueChanged = false;
        private int rowIndex;

        public EpDGV_TextBoxGlobalControl()
        {
            // Without a border, the box sits flush inside the cell's bounds.
            BorderStyle = BorderStyle.None;
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            // A null value becomes empty text; any other value is shown through ToString.
            set { Text = value == null ? "" : value.ToString(); }
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            // The grid leaves the control where it is when the value changes.
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops the modifiers, so Shift+Left still counts as Left and
            // stays in the box for caret movement and selection.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
                default:
                    // Any other key stays in the box only when the grid does not want it. For
                    // example, Tab or Up goes to the grid whenever the grid asks for it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // When selectAll is false, the caret goes to the end of the text with nothing
            // selected.
            if (selectAll)
                SelectAll();
            else
                SelectionStart = Text.Length;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Any Text change sets the flag, including one made through
            // EditingControlFormattedValue. The null check skips notification while no grid is
            // attached.
            valueChanged = true;
            if (dataGridView != null)
                dataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
