/*
 * Shows the given table in a read-only grid, captioned with the file name; OK closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProdajaC1
{
    /// <summary>
    /// Shows the rows read from an Excel file (the file's name as the caption), as they were
    /// imported.
    /// </summary>
    public class frmDialog : Form
    {
        private DataGridView gridPodaci;
        private Button butOk;

        public frmDialog(DataTable Podaci, string NazivFajla)
        {
            InitializeComponent();
            this.Text = NazivFajla;
            // Bound after InitializeComponent, which is where the grid is created.
            gridPodaci.DataSource = Podaci;
        }

        private void InitializeComponent()
        {
            this.gridPodaci = new DataGridView();
            this.butOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridPodaci)).BeginInit();
            this.SuspendLayout();
            this.gridPodaci.Dock = DockStyle.Fill;
            this.gridPodaci.ReadOnly = true;
            this.gridPodaci.AllowUserToAddRows = false;
            this.gridPodaci.AllowUserToDeleteRows = false;
            this.gridPodaci.RowHeadersVisible = false;
            this.butOk.Dock = DockStyle.Bottom;
            this.butOk.Height = 30;
            this.butOk.Text = "OK";
            this.butOk.DialogResult = DialogResult.OK;
            this.Controls.Add(this.gridPodaci);
            this.Controls.Add(this.butOk);
            this.AcceptButton = this.butOk;
            this.ClientSize = new Size(800, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridPodaci)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
