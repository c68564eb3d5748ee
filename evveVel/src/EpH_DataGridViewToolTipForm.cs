/*
 * Shows the full formatted text of a grid cell in a tool window placed over that cell. The window
 * uses the cell's font and has the column header as its title. Escape closes it, and so does
 * losing activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Shows the whole text of a grid cell too narrow for it: a read-only, scrollable box opened
    /// over the cell. Escape or a click elsewhere closes it.
    /// </summary>
    public class EpH_DataGridViewToolTipForm : Form
    {
        private TextBox tbTekst = new TextBox();

        public EpH_DataGridViewToolTipForm(DataGridViewCell cell)
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            // Without KeyPreview the focused text box would take Escape, and the form's OnKeyDown
            // would not run.
            KeyPreview = true;
            StartPosition = FormStartPosition.Manual;
            Text = cell.OwningColumn.HeaderText;

            tbTekst.Multiline = true;
            tbTekst.ReadOnly = true;
            tbTekst.ScrollBars = ScrollBars.Vertical;
            tbTekst.Dock = DockStyle.Fill;
            tbTekst.Font = cell.InheritedStyle.Font;
            tbTekst.Text = Convert.ToString(cell.FormattedValue);
            Controls.Add(tbTekst);

            DataGridView dgv = cell.DataGridView;
            Rectangle r = dgv.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            Location = dgv.PointToScreen(r.Location);
            // The width is at least 300, so a 120-wide cell gives 300 and a 450-wide cell gives
            // 450; the height is always 150.
            Size = new Size(Math.Max(r.Width, 300), 150);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            base.OnKeyDown(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Any click outside the window deactivates it, and the window then closes itself.
            Close();
        }
    }
}
