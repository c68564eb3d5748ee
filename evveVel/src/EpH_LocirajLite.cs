/*
 * Builds the locate field from a label host that holds a caption on the left and a text box
 * filling the rest. Each text change runs Lociraj from the first row, and Enter runs it from the
 * row after the current cell. Lociraj compares the lower-cased, trimmed text with the lower-cased
 * formatted value of the located column and moves the current cell. EpH_BlockInput makes the box
 * read-only and stops both searches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Locate field of a grid: a caption and a search box. As the text changes, the current cell
    /// of XDATAGRIDVIEW moves to the first row whose ColumnForLocate cell matches the text
    /// (XDefaultSearchType); Enter moves on to the next matching row. The caption is the lexeme
    /// XIdLex until SetHeaderText names the column searched.
    /// </summary>
    public class EpH_LocirajLite : Label
    {
        private Label labNaslov = new Label();
        private TextBox tbTrazi = new TextBox();

        public EpH_LocirajLite()
        {
            labNaslov.AutoSize = false;
            labNaslov.Dock = DockStyle.Left;
            labNaslov.Width = 100;
            labNaslov.TextAlign = ContentAlignment.MiddleLeft;
            labNaslov.AutoEllipsis = true;
            tbTrazi.Dock = DockStyle.Fill;
            tbTrazi.BorderStyle = BorderStyle.FixedSingle;
            tbTrazi.TextChanged += tbTrazi_TextChanged;
            tbTrazi.KeyDown += tbTrazi_KeyDown;
            // The Fill box is added before the Left caption because docking lays out the
            // later-added control first. The caption takes its strip, and the box fills what is
            // left.
            Controls.Add(tbTrazi);
            Controls.Add(labNaslov);
        }

        #region Properties

        private DataGridView xDATAGRIDVIEW = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public DataGridView XDATAGRIDVIEW
        {
            get { return xDATAGRIDVIEW; }
            set { xDATAGRIDVIEW = value; }
        }

        private string columnForLocate = "";
        /// <summary>
        /// Name of the grid column searched.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue("")]
        public string ColumnForLocate
        {
            get { return columnForLocate; }
            // Null is stored as "", which Lociraj treats as no column set.
            set { columnForLocate = value ?? ""; }
        }

        private EpH_SearchType xDefaultSearchType = EpH_SearchType.Contains;
        [Category("EuroPos : Control Properties")]
        public EpH_SearchType XDefaultSearchType
        {
            get { return xDefaultSearchType; }
            set { xDefaultSearchType = value; }
        }

        private int xIdLex = 0;
        /// <summary>
        /// Lexeme of the caption shown until SetHeaderText is called.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int XIdLex
        {
            get { return xIdLex; }
            set { xIdLex = value; }
        }

        private bool drawBorder = true;
        [Category("EuroPos : Control Properties"), DefaultValue(true)]
        public bool DrawBorder
        {
            get { return drawBorder; }
            set
            {
                drawBorder = value;
                // Only the search box's border changes; the host label's own border is left as it
                // is.
                tbTrazi.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set
            {
                epH_BlockInput = value;
                tbTrazi.ReadOnly = value;
            }
        }

        private bool epH_IsValueRequired = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_IsValueRequired
        {
            get { return epH_IsValueRequired; }
            set { epH_IsValueRequired = value; }
        }

        private object epH_Value = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public object EpH_Value
        {
            get { return epH_Value; }
            set { epH_Value = value; }
        }

        #endregion

        /// <summary>
        /// Sets the caption, which names the column searched.
        /// </summary>
        public void SetHeaderText(string text)
        {
            labNaslov.Text = text;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The lexeme fills only an empty caption, so text given by SetHeaderText before the
            // handle exists is kept.
            if (!DesignMode && xIdLex > 0 && labNaslov.Text.Length == 0)
            {
                labNaslov.Text = Class1.EpH_GetTekstLekseme(xIdLex);
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            labNaslov.ForeColor = ForeColor;
        }

        private bool Odgovara(DataGridViewRow red, string tekst)
        {
            // FormattedValue is the value as displayed, so a formatted number or date is matched
            // as shown. The caller has already lower-cased the search text.
            object vrednost = red.Cells[columnForLocate].FormattedValue;
            if (vrednost == null)
                return false;
            string s = vrednost.ToString().ToLowerInvariant();
            // Any search type other than StartsWith looks for the text anywhere in the value.
            return xDefaultSearchType == EpH_SearchType.StartsWith ? s.StartsWith(tekst) : s.Contains(tekst);
        }

        /// <summary>
        /// Moves to the first matching row at or after row od, wrapping round once.
        /// </summary>
        private void Lociraj(int od)
        {
            DataGridView dgv = xDATAGRIDVIEW;
            if (dgv == null || columnForLocate.Length == 0 || !dgv.Columns.Contains(columnForLocate))
                return;
            string tekst = tbTrazi.Text.Trim().ToLowerInvariant();
            // Empty or blank text leaves the current cell where it is.
            if (tekst.Length == 0)
                return;
            int broj = dgv.Rows.Count;
            // With no rows the loop does not run, so the modulo never divides by zero. With 5 rows
            // and od 4, rows 4, 0, 1, 2, 3 are visited; od equal to the row count, as Enter on the
            // last row gives, starts again at row 0.
            for (int i = 0; i < broj; i++)
            {
                DataGridViewRow red = dgv.Rows[(od + i) % broj];
                if (red.IsNewRow || !red.Visible || !Odgovara(red, tekst))
                    continue;
                DataGridViewCell celija = red.Cells[columnForLocate];
                // The grid can refuse to change the current cell, for example when an edited value
                // cannot be committed, and throws InvalidOperationException. The exception is
                // swallowed and the position stays.
                try
                {
                    // When the searched column is hidden, the current column is kept on the
                    // matched row. When that column is hidden too, nothing moves, but the search
                    // still stops at this first match.
                    if (celija.Visible)
                        dgv.CurrentCell = celija;
                    else if (dgv.CurrentCell != null && dgv.Columns[dgv.CurrentCell.ColumnIndex].Visible)
                        dgv.CurrentCell = red.Cells[dgv.CurrentCell.ColumnIndex];
                }
                catch (InvalidOperationException)
                {
                }
                return;
            }
        }

        private void tbTrazi_TextChanged(object sender, EventArgs e)
        {
            if (!epH_BlockInput)
                Lociraj(0);
        }

        private void tbTrazi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !epH_BlockInput && xDATAGRIDVIEW != null)
            {
                // The search starts one row after the current cell, so repeated Enter steps
                // through the matches and wraps round. With no current cell it starts at row 0.
                int od = xDATAGRIDVIEW.CurrentCell != null ? xDATAGRIDVIEW.CurrentCell.RowIndex + 1 : 0;
                Lociraj(od);
                // Marking the key handled and suppressing its key press keeps Enter from going on
                // to the box or the form.
                e.Handled = e.SuppressKeyPress = true;
            }
        }
    }
}
