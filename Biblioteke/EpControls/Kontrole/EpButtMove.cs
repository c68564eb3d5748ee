/*
 * Moves a grid's current row with four buttons laid side by side: first, back, forward and last.
 * Each button's Tag holds its index 0 to 3. The click handler passes that index to NovaPozicija as
 * the direction, with the step size, the current row and the row count. A bound DataGrid is tried
 * first and moved through its CurrencyManager; DataGridViewWindows is moved only when no such grid
 * is usable, and it keeps its current column. Changing the button size lays the buttons out again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EpControls.Data;

namespace EpControls.Kontrole
{
    /// <summary>
    /// Four buttons that move through a grid: to the first row, back, forward and to the last row.
    /// The grid is DataGridWindows, else the grid of MojDataClient, else DataGridViewWindows; a
    /// step back or forward moves KolikoPomeram rows (one when it is 0).
    /// </summary>
    public class EpButtMove : UserControl
    {
        private readonly Button[] dugmad = new Button[4];
        private Size velicinaDugmeta = new Size(25, 25);
        private bool defColor = false;
        private Color mojDefColorVrednost = SystemColors.Control;
        private Color mojDefForeColorVrednost = SystemColors.ControlText;

        public EpButtMove()
        {
            string[] oznake = { "|<", "<", ">", ">|" };
            for (int i = 0; i < dugmad.Length; i++)
            {
                dugmad[i] = new Button();
                dugmad[i].Text = oznake[i];
                dugmad[i].FlatStyle = FlatStyle.Flat;
                dugmad[i].TabStop = false;
                // dugme_Click reads this index back as the direction, so the order of oznake must
                // match the cases in NovaPozicija.
                dugmad[i].Tag = i;
                dugmad[i].Click += new EventHandler(dugme_Click);
                Controls.Add(dugmad[i]);
            }
            Rasporedi();
        }

        [DefaultValue(null)]
        public DataGrid DataGridWindows { get; set; }

        [DefaultValue(null)]
        public DataGridView DataGridViewWindows { get; set; }

        [DefaultValue(null)]
        public EpDataClient MojDataClient { get; set; }

        /// <summary>
        /// Rows a step back or forward moves.
        /// </summary>
        [DefaultValue(0)]
        public int KolikoPomeram { get; set; }

        /// <summary>
        /// The size of each button.
        /// </summary>
        public Size EpButtMoveSize
        {
            get { return velicinaDugmeta; }
            set
            {
                velicinaDugmeta = value;
                Rasporedi();
            }
        }

        /// <summary>
        /// When set, the buttons are painted in mojDefColor and mojDefForeColor.
        /// </summary>
        [DefaultValue(false)]
        public bool DefColor
        {
            get { return defColor; }
            set
            {
                defColor = value;
                // PostaviBoje paints only while defColor is true, so colours set before DefColor
                // is turned on are still applied then.
                PostaviBoje();
            }
        }

        public Color mojDefColor
        {
            get { return mojDefColorVrednost; }
            set
            {
                mojDefColorVrednost = value;
                PostaviBoje();
            }
        }

        public Color mojDefForeColor
        {
            get { return mojDefForeColorVrednost; }
            set
            {
                mojDefForeColorVrednost = value;
                PostaviBoje();
            }
        }

        private void Rasporedi()
        {
            for (int i = 0; i < dugmad.Length; i++)
                dugmad[i].SetBounds(i * velicinaDugmeta.Width, 0, velicinaDugmeta.Width, velicinaDugmeta.Height);
        }

        private void PostaviBoje()
        {
            if (!defColor)
                return;
            foreach (Button dugme in dugmad)
            {
                dugme.BackColor = mojDefColorVrednost;
                dugme.ForeColor = mojDefForeColorVrednost;
            }
        }

        private void dugme_Click(object sender, EventArgs e)
        {
            int smer = (int)((Button)sender).Tag;
            // A KolikoPomeram of 0 or less steps one row.
            int korak = KolikoPomeram > 0 ? KolikoPomeram : 1;
            DataGrid grid = DataGridWindows ?? (MojDataClient != null ? MojDataClient.DataGrid : null);
            // The DataGrid is used only when it has a binding context and a DataSource; otherwise
            // the DataGridView branch runs.
            if (grid != null && grid.BindingContext != null && grid.DataSource != null)
            {
                // The row count comes from the CurrencyManager for the grid's DataSource and
                // DataMember; with no rows, the position is left as it is.
                CurrencyManager redovi = (CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
                if (redovi.Count > 0)
                    grid.CurrentRowIndex = NovaPozicija(smer, korak, grid.CurrentRowIndex, redovi.Count);
            }
            else if (DataGridViewWindows != null && DataGridViewWindows.Rows.Count > 0 && DataGridViewWindows.Columns.Count > 0)
            {
                // With no current cell, the move starts from row 0 and column 0.
                int red = DataGridViewWindows.CurrentCell != null ? DataGridViewWindows.CurrentCell.RowIndex : 0;
                int kolona = DataGridViewWindows.CurrentCell != null ? DataGridViewWindows.CurrentCell.ColumnIndex : 0;
                DataGridViewWindows.CurrentCell = DataGridViewWindows[kolona, NovaPozicija(smer, korak, red, DataGridViewWindows.Rows.Count)];
            }
        }

        /// <summary>
        /// Example: with 10 rows, current row 3 and step 5, back gives max(0, -2) = 0 and forward
        /// gives min(9, 8) = 8, so a step never leaves the first or last row.
        /// </summary>
        private static int NovaPozicija(int smer, int korak, int trenutna, int ukupno)
        {
            switch (smer)
            {
                case 0:
                    return 0;
                case 1:
                    return Math.Max(0, trenutna - korak);
                case 2:
                    return Math.Min(ukupno - 1, trenutna + korak);
                // Tag 3, or any other value, goes to the last row.
                default:
                    return ukupno - 1;
            }
        }
    }
}
