using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Controls
{
    /// <summary>
    /// A combo box filled from a table (TabelaCombo): each row is shown by its KolonaPrikaz column,
    /// and while the list is open the row under the cursor shows its KolonaToolTip column (or the
    /// KolonaToolTipNiz columns, one a line) as a tool tip.
    /// </summary>
    public class EpComboBoxToolTip : ComboBox
    {
        private DataTable tabelaCombo = null;
        private string kolonaPrikaz = string.Empty;
        private string kolonaToolTip = string.Empty;
        private string[] kolonaToolTipNiz = null;
        private readonly ToolTip toolTip = new ToolTip();

        /// <summary>
        /// The column whose value the combo shows.
        /// </summary>
        [DefaultValue("")]
        public string KolonaPrikaz
        {
            get { return kolonaPrikaz; }
            set { kolonaPrikaz = value; }
        }

        /// <summary>
        /// The column shown as the tool tip of a row.
        /// </summary>
        [DefaultValue("")]
        public string KolonaToolTip
        {
            get { return kolonaToolTip; }
            set { kolonaToolTip = value; }
        }

        /// <summary>
        /// Columns shown together, one a line, as the tool tip of a row; when set they stand in for
        /// KolonaToolTip.
        /// </summary>
        [DefaultValue(null)]
        public string[] KolonaToolTipNiz
        {
            get { return kolonaToolTipNiz; }
            set { kolonaToolTipNiz = value; }
        }

        /// <summary>
        /// The rows offered; setting it fills the list anew.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public DataTable TabelaCombo
        {
            get { return tabelaCombo; }
            set
            {
                tabelaCombo = value;
                Items.Clear();
                if (tabelaCombo == null)
                    return;
                foreach (DataRow red in tabelaCombo.Rows)
                    Items.Add(red[kolonaPrikaz].ToString());
            }
        }

        /// <summary>
        /// The first column of the row picked as a number; 0 when none is picked.
        /// </summary>
        [Browsable(false)]
        public int VratiID
        {
            get
            {
                if (tabelaCombo == null || SelectedIndex < 0 || SelectedIndex >= tabelaCombo.Rows.Count)
                    return 0;
                return Convert.ToInt32(tabelaCombo.Rows[SelectedIndex][0]);
            }
        }

        /// <summary>
        /// Picks the first row whose column kolona holds vrednost.
        /// </summary>
        public void SetID(string kolona, object vrednost)
        {
            if (tabelaCombo == null)
                return;
            for (int i = 0; i < tabelaCombo.Rows.Count; i++)
            {
                if (tabelaCombo.Rows[i][kolona].ToString() == vrednost.ToString())
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        private string ToolTipReda(int index)
        {
            DataRow red = tabelaCombo.Rows[index];
            if (kolonaToolTipNiz != null)
            {
                string[] delovi = new string[kolonaToolTipNiz.Length];
                for (int i = 0; i < kolonaToolTipNiz.Length; i++)
                    delovi[i] = red[kolonaToolTipNiz[i]].ToString();
                return string.Join(Environment.NewLine, delovi);
            }
            return string.IsNullOrEmpty(kolonaToolTip) ? string.Empty : red[kolonaToolTip].ToString();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                if ((e.State & DrawItemState.Selected) != 0 && DroppedDown && tabelaCombo != null && e.Index < tabelaCombo.Rows.Count)
                    toolTip.Show(ToolTipReda(e.Index), this, e.Bounds.Right, e.Bounds.Bottom);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            toolTip.Hide(this);
            base.OnDropDownClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
