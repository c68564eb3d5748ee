/*
 * Shows a DataTable in a read-only, full-row-select grid inside a borderless form placed just
 * below a given control. The first time the form becomes visible it raises EpOnFormateDGV with the
 * grid so that subscribers can add columns. Each time it is shown, it moves under the control and
 * takes that control's form as owner. Losing activation or pressing Escape hides it rather than
 * closing it, so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Borderless pop-up that opens under a control, over the edge of its form, and lists a table
    /// in a grid. The owner builds the grid's columns in EpOnFormateDGV; the pop-up hides itself
    /// when it loses the focus or on Escape.
    /// </summary>
    public class EpH_PanelOverParentBorder : Form
    {
        private readonly Control vlasnik;
        private readonly EpDataGridView dgv = new EpDataGridView();
        /// <summary>
        /// Set on the first show, so EpOnFormateDGV is raised once per instance and not on each
        /// show.
        /// </summary>
        private bool formatiran = false;

        public EpH_PanelOverParentBorder(Control parent)
        {
            vlasnik = parent;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            // Lets the form see Escape before the focused grid does.
            KeyPreview = true;
            Padding = new Padding(1);
            BackColor = SystemColors.ControlDark;
            dgv.Dock = DockStyle.Fill;
            // With automatic columns off, the grid shows no columns until an EpOnFormateDGV
            // handler adds them.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BorderStyle = BorderStyle.None;
            Controls.Add(dgv);
            // At least 300 px wide: a 120 px control gives 300 and a 450 px one gives 450; the
            // height is fixed at 180.
            Size = new Size(Math.Max(parent.Width, 300), 180);
        }

        public event EpH_FormatDGVPanelOverParentBorderEventHandler EpOnFormateDGV;

        protected virtual void OnEpOnFormateDGV(EpH_FormatDGVPanelOverParentBorderEventArgs e)
        {
            if (EpOnFormateDGV != null)
                EpOnFormateDGV(this, e);
        }

        private bool epH_CustomPaintLight = false;
        /// <summary>
        /// Light look: the grid's headers are flat.
        /// </summary>
        [DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set
            {
                epH_CustomPaintLight = value;
                dgv.XCustomPaint = value;
            }
        }

        private DataTable dATA_SOURCE = null;
        /// <summary>
        /// The table the pop-up lists.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DATA_SOURCE
        {
            get { return dATA_SOURCE; }
            set
            {
                dATA_SOURCE = value;
                dgv.DataSource = value;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && !formatiran)
            {
                formatiran = true;
                OnEpOnFormateDGV(new EpH_FormatDGVPanelOverParentBorderEventArgs(dgv));
            }
            if (Visible && vlasnik != null && vlasnik.IsHandleCreated)
            {
                // The control's bottom-left corner in screen coordinates, so the pop-up opens
                // directly under it; this needs the control's handle, hence the check above.
                Location = vlasnik.PointToScreen(new Point(0, vlasnik.Height));
                Form forma = vlasnik.FindForm();
                if (forma != null)
                    Owner = forma;
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                Hide();
        }
    }
}
