/*
 * Shows a filtered drop-down of items under one hooked text box and reports the chosen item
 * through Selected. SetAutocompleteMenu wires the box's TextChanged and KeyDown to this menu, and
 * each text change runs PrikaziPredloge. That method filters stavke through Odgovara, then opens,
 * refreshes or closes the ToolStripDropDown that hosts the ListBox. While the drop-down is
 * visible, arrow keys in the box move the list selection. Enter or a click goes through Izaberi,
 * which closes the drop-down before raising Selected. When ClearTextBoxOnClose is set, the Closed
 * handler empties the box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Drop-down list of suggestions under a text box. As the text changes it lists the entries
    /// whose search text matches (SEARCH_TYPE); Enter, a click or a double-click picks one and
    /// raises Selected. Escape or leaving the box closes the list; with ClearTextBoxOnClose the box
    /// is then emptied.
    /// </summary>
    public class EpH_AutocompleteMenuLite : Component
    {
        private TextBox textBox;
        private ListBox lista = new ListBox();
        private ToolStripDropDown padajuci = new ToolStripDropDown();
        private List<EpH_AutocompleteItem> stavke = new List<EpH_AutocompleteItem>();
        /// <summary>
        /// Caps how many rows set the list height; further matches scroll.
        /// </summary>
        private const int MAKS_REDOVA = 10;

        public EpH_AutocompleteMenuLite()
        {
            // Makes the list snap its height to whole rows.
            lista.IntegralHeight = true;
            lista.BorderStyle = BorderStyle.None;
            lista.Click += lista_Click;
            lista.KeyDown += lista_KeyDown;
            // The drop-down can only show ToolStripItems, so the list is wrapped in a host, and
            // its zero margins let the popup hug the list.
            ToolStripControlHost host = new ToolStripControlHost(lista);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            padajuci.Items.Add(host);
            // Closes the drop-down when the user clicks elsewhere or the popup loses activation.
            padajuci.AutoClose = true;
            padajuci.Padding = Padding.Empty;
            padajuci.Closed += padajuci_Closed;
        }

        public event EventHandler<EpH_SelectedEventArgs> Selected;

        protected virtual void OnSelected(EpH_SelectedEventArgs e)
        {
            if (Selected != null)
                Selected(this, e);
        }

        private EpH_SearchType sEARCH_TYPE = EpH_SearchType.Contains;
        public EpH_SearchType SEARCH_TYPE
        {
            get { return sEARCH_TYPE; }
            set { sEARCH_TYPE = value; }
        }

        private bool clearTextBoxOnClose = true;
        [DefaultValue(true)]
        public bool ClearTextBoxOnClose
        {
            get { return clearTextBoxOnClose; }
            set { clearTextBoxOnClose = value; }
        }

        private bool xCustomPaintLight = false;
        /// <summary>
        /// Light look: the list has no frame of its own.
        /// </summary>
        [DefaultValue(false)]
        public bool XCustomPaintLight
        {
            get { return xCustomPaintLight; }
            set
            {
                xCustomPaintLight = value;
                padajuci.DropShadowEnabled = !value;
            }
        }

        private ImageList imageList;
        /// <summary>
        /// Images for the entries of the list.
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; }
        }

        private Size maximumSize = new Size(180, 200);
        /// <summary>
        /// Largest size of the open list.
        /// </summary>
        public Size MaximumSize
        {
            get { return maximumSize; }
            set { maximumSize = value; }
        }

        /// <summary>
        /// Text box the menu serves.
        /// </summary>
        public TextBox TargetControlWrapper
        {
            get { return textBox; }
            set { SetAutocompleteMenu(value, this); }
        }

        /// <summary>
        /// Hooks menu to the text box. A box already hooked to another menu keeps both.
        /// </summary>
        public void SetAutocompleteMenu(TextBox box, EpH_AutocompleteMenuLite menu)
        {
            // Unhooks the given menu's previous box first, so one menu serves at most one box.
            // Only events pointing at that menu are removed, so other menus on the same box stay
            // hooked.
            if (menu.textBox != null)
            {
                menu.textBox.TextChanged -= menu.textBox_TextChanged;
                menu.textBox.KeyDown -= menu.textBox_KeyDown;
            }
            menu.textBox = box;
            if (box != null)
            {
                box.TextChanged += menu.textBox_TextChanged;
                box.KeyDown += menu.textBox_KeyDown;
            }
        }

        /// <summary>
        /// Replaces the entries the menu chooses from, and refreshes an open list.
        /// </summary>
        public void SetAutocompleteItems(IEnumerable<EpH_AutocompleteItem> items)
        {
            // A null argument gives an empty list, which closes any open list on refresh.
            stavke = items == null ? new List<EpH_AutocompleteItem>() : items.ToList();
            // Refreshes only while the box has focus, so replacing items from elsewhere does not
            // pop the list up.
            if (textBox != null && textBox.Focused)
                PrikaziPredloge();
        }

        private bool Odgovara(EpH_AutocompleteItem item, string tekst)
        {
            // Uses SearchText, then Text, then an empty string. Both sides are lower-cased, so the
            // match ignores case: "beo" against "Novi Beograd" passes with Contains but fails with
            // StartsWith.
            string u = (item.SearchText ?? item.Text ?? "").ToLowerInvariant();
            string t = tekst.ToLowerInvariant();
            return sEARCH_TYPE == EpH_SearchType.StartsWith ? u.StartsWith(t) : u.Contains(t);
        }

        private void PrikaziPredloge()
        {
            // Text that is empty or only whitespace gives no matches, so the list closes.
            string tekst = textBox.Text.Trim();
            List<EpH_AutocompleteItem> nadjeni = tekst.Length == 0
                ? new List<EpH_AutocompleteItem>()
                : stavke.Where(p => Odgovara(p, tekst)).ToList();
            if (nadjeni.Count == 0)
            {
                // Close() reports CloseCalled, so with ClearTextBoxOnClose set, a text that stops
                // matching while the list is open empties the box.
                if (padajuci.Visible)
                    padajuci.Close();
                return;
            }
            lista.BeginUpdate();
            lista.Items.Clear();
            lista.Items.AddRange(nadjeni.ToArray());
            lista.EndUpdate();
            // Preselects the first match, so Enter picks it at once.
            lista.SelectedIndex = 0;
            // Takes the box width but at least 150, capped at MaximumSize.Width: a 100-wide box
            // gives 150, and a 300-wide box gives 180 with the default maximum.
            lista.Width = Math.Min(Math.Max(textBox.Width, 150), maximumSize.Width);
            // With ItemHeight 13 and 25 matches: 13 × 10 + 4 = 134, under the default cap of 200.
            lista.Height = Math.Min(lista.ItemHeight * Math.Min(nadjeni.Count, MAKS_REDOVA) + 4, maximumSize.Height);
            // Shows the list only when it is hidden, anchored at the box's lower-left corner; an
            // open list is just refilled and resized in place.
            if (!padajuci.Visible)
                padajuci.Show(textBox, new Point(0, textBox.Height));
            // Returns keyboard focus to the box after the popup opens, so typing goes on.
            textBox.Focus();
        }

        private void Izaberi()
        {
            // The Closed handler may empty the box during Close(), so Selected handlers see the
            // box after that has happened.
            EpH_AutocompleteItem item = lista.SelectedItem as EpH_AutocompleteItem;
            padajuci.Close();
            if (item != null)
                OnSelected(new EpH_SelectedEventArgs(item));
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            PrikaziPredloge();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // While the list is hidden, every key goes to the box unchanged.
            if (!padajuci.Visible)
                return;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Stops at the last row instead of wrapping; Up likewise stops at the first.
                    if (lista.SelectedIndex < lista.Items.Count - 1)
                        lista.SelectedIndex++;
                    e.Handled = true;
                    break;
                case Keys.Up:
                    if (lista.SelectedIndex > 0)
                        lista.SelectedIndex--;
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    Izaberi();
                    // SuppressKeyPress keeps the Enter character from reaching the box.
                    e.Handled = e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    padajuci.Close();
                    e.Handled = true;
                    break;
            }
        }

        private void lista_Click(object sender, EventArgs e)
        {
            Izaberi();
        }

        /// <summary>
        /// Handles the same keys when the list itself has focus.
        /// </summary>
        private void lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Izaberi();
            else if (e.KeyCode == Keys.Escape)
                padajuci.Close();
        }

        private void padajuci_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (clearTextBoxOnClose && textBox != null && e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                textBox.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks the box so its events no longer call into a disposed menu.
                SetAutocompleteMenu(null, this);
                padajuci.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
