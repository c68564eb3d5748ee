/*
 * Wraps an inner ComboBox that fills the bordered WControlBase and passes its list, selection,
 * text and widths through to it. Items are added through WComboItemCollection, which writes
 * straight into the inner combo's item list, so the collection and the control share one list. The
 * inner combo's SelectedIndexChanged is raised again as this control's own event. EditStyle
 * switches the inner combo between a fixed list and a box that can be typed in; in OnSubmit mode
 * Enter picks the item whose text matches exactly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RControls.UI.Controls
{
    /// <summary>
    /// A drop-down list of <see cref="WComboItem"/>s, each a text with the value it carries. With
    /// <see cref="EditStyle.OnSubmit"/> the text can also be typed, and Enter picks the item of
    /// that text.
    /// </summary>
    public class WComboBox : WControlBase
    {
        private readonly ComboBox cb = new ComboBox { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat, DropDownStyle = ComboBoxStyle.DropDownList };

        public WComboBox()
        {
            Items = new WComboItemCollection(cb);
            Controls.Add(cb);
            cb.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged(e);
            cb.KeyDown += Cb_KeyDown;
            Size = new System.Drawing.Size(121, 21);
        }

        public event EventHandler SelectedIndexChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WComboItemCollection Items { get; }

        public EditStyle EditStyle
        {
            get => editStyle;
            set
            {
                editStyle = value;
                // OnSubmit maps to DropDown, where the text can be typed; any other value maps
                // back to the fixed DropDownList.
                cb.DropDownStyle = value == EditStyle.OnSubmit ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
        /// <summary>
        /// Starts as DropDownList, which is the style the inner combo is created with, so the two
        /// agree until the setter runs.
        /// </summary>
        private EditStyle editStyle = EditStyle.DropDownList;

        public int DropDownWidth
        {
            get => cb.DropDownWidth;
            set => cb.DropDownWidth = value;
        }

        /// <summary>How many items the open list shows without scrolling.</summary>
        public int VisibleItems
        {
            get => cb.MaxDropDownItems;
            set => cb.MaxDropDownItems = value;
        }

        /// <summary>The width of the drop-down button.</summary>
        public int ButtonWidth { get; set; } = SystemInformation.VerticalScrollBarWidth;

        public int SelectedIndex
        {
            get => cb.SelectedIndex;
            set => cb.SelectedIndex = value;
        }

        /// <summary>
        /// Null when nothing is selected (SelectedIndex -1).
        /// </summary>
        public WComboItem SelectedItem => cb.SelectedItem as WComboItem;

        [Browsable(true)]
        public override string Text
        {
            get => cb.Text;
            set => cb.Text = value;
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        private void Cb_KeyDown(object sender, KeyEventArgs e)
        {
            // FindStringExact returns -1 when no item has that text, so Enter with unknown text,
            // e.g. "abc" with no item "abc", leaves nothing selected.
            if (editStyle == EditStyle.OnSubmit && e.KeyCode == Keys.Enter)
                cb.SelectedIndex = cb.FindStringExact(cb.Text);
        }

        /// <summary>The items of the list.</summary>
        public class WComboItemCollection : IEnumerable
        {
            private readonly ComboBox cb;

            internal WComboItemCollection(ComboBox cb)
            {
                this.cb = cb;
            }

            public int Count => cb.Items.Count;

            /// <summary>
            /// The index goes straight to the inner list, so an index outside 0..Count-1 throws
            /// there.
            /// </summary>
            public WComboItem this[int index] => (WComboItem)cb.Items[index];

            public int Add(string text)
            {
                return Add(text, null);
            }

            /// <summary>
            /// Returns the new item's index in the inner list; the list shows each item through
            /// WComboItem.ToString, i.e. its Text.
            /// </summary>
            public int Add(string text, object tag)
            {
                return cb.Items.Add(new WComboItem(text, tag));
            }

            public int IndexOf(WComboItem item)
            {
                return cb.Items.IndexOf(item);
            }

            public void RemoveAt(int index)
            {
                cb.Items.RemoveAt(index);
            }

            public void Clear()
            {
                cb.Items.Clear();
            }

            public IEnumerator GetEnumerator()
            {
                return cb.Items.GetEnumerator();
            }
        }
    }
}
