/*
 * Shows a DataTable in a dialog: a header label docked at the top, a read-only full-row-select
 * grid filling the middle, and a bottom panel holding one closing button. The constructor only
 * lays out the controls; the grid gets its columns in OnLoad. There,
 * EpForceDGV_MessageBoxColumnList is raised with an empty list that its handlers may fill. If the
 * list stays empty and there is a table, one text column is made per table column, and then the
 * grid is bound to the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Message that shows a table: the title, a header line above a read-only grid of the rows,
    /// and a button that closes it. When it is shown, EpForceDGV_MessageBoxColumnList lets the
    /// form give the grid's columns; with none given, one column is made for each column of the
    /// table.
    /// </summary>
    public class EpH_DGV_MessageBox : Form
    {
        /// <summary>
        /// Lexeme of the closing button (exit).
        /// </summary>
        private const int LEKSEMA_IZLAZ = 10;

        private DataTable podaci;
        private EpH_Label labZaglavlje = new EpH_Label();
        private EpDataGridView DGV = new EpDataGridView();
        private EpH_Button butIzlaz = new EpH_Button();
        private Panel panDugmad = new Panel();

        public EpH_DGV_MessageBox(DataTable podaci, string naslov, string zaglavlje)
        {
            this.podaci = podaci;
            Text = naslov;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Size = new Size(640, 424);

            labZaglavlje.AutoSize = false;
            labZaglavlje.Dock = DockStyle.Top;
            labZaglavlje.Height = 28;
            labZaglavlje.TextAlign = ContentAlignment.MiddleLeft;
            labZaglavlje.Text = zaglavlje;

            DGV.Dock = DockStyle.Fill;
            DGV.ReadOnly = true;
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToDeleteRows = false;
            // With this off, only the columns built in OnLoad appear; otherwise setting DataSource
            // would also add the table's columns on its own.
            DGV.AutoGenerateColumns = false;
            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            butIzlaz.pIdLexeme = LEKSEMA_IZLAZ;
            // Clicking the button closes a dialog shown with ShowDialog and returns Cancel, and
            // CancelButton below makes Escape do the same.
            butIzlaz.DialogResult = DialogResult.Cancel;
            butIzlaz.Dock = DockStyle.Right;
            butIzlaz.Width = 110;
            panDugmad.Dock = DockStyle.Bottom;
            panDugmad.Height = 36;
            panDugmad.Padding = new Padding(4);
            panDugmad.Controls.Add(butIzlaz);

            // Docking is laid out from the last-added control back to the first, so the panel and
            // the label claim their edges before the Fill grid takes what is left.
            Controls.Add(DGV);
            Controls.Add(labZaglavlje);
            Controls.Add(panDugmad);
            CancelButton = butIzlaz;
        }

        public event EpForceDGV_MessageBoxColumnEventHandler EpForceDGV_MessageBoxColumnList;

        protected virtual void OnEpForceDGV_MessageBoxColumnList(EpForceDGV_MessageBoxColumnEventArgs e)
        {
            if (EpForceDGV_MessageBoxColumnList != null)
                EpForceDGV_MessageBoxColumnList(this, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            List<DataGridViewColumn> kolone = new List<DataGridViewColumn>();
            // The handlers get this same list object, so any columns they add are seen by the
            // check below; with no handler attached, it stays empty.
            OnEpForceDGV_MessageBoxColumnList(new EpForceDGV_MessageBoxColumnEventArgs(kolone));
            // With a null table and no columns given, the grid stays empty: AddRange gets an empty
            // array and DataSource is set to null.
            if (kolone.Count == 0 && podaci != null)
            {
                foreach (DataColumn dc in podaci.Columns)
                    kolone.Add(new EpDGV_TextBoxColumn(dc.Caption, 100, true, dc.ColumnName));
            }
            DGV.Columns.AddRange(kolone.ToArray());
            DGV.DataSource = podaci;
        }
    }
}
