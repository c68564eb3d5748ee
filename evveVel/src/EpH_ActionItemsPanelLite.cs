/*
 * Shows an action-item collection as a single-column stack of split buttons. The constructor
 * subscribes to the collection's Inserting, Cleared and Removing events, so changing the
 * collection adds, clears or shifts rows in the table layout. Each button gets its own AutoSize
 * row. A Percent row keeps the leftover height. EpH_BlockInput enables or disables every button at
 * run time. The horizontal scroll bar is turned off on each resize. OnLayout runs once to bring
 * any extra column styles back to one full-width column.
 */
using BazneKlase;
using BibliotekaKlasa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Albeno.Kontroleri;
#nullable disable
namespace evveVel
{
    [Designer(typeof(EpH_ActionItemsPanelDesigner))]
    public class EpH_ActionItemsPanelLite : EpH_TableLayoutPanel, ICloneable
    {
        private IContainer? components = null;

        /// <summary>
        /// Holds the panel's items; this panel only adds, removes and clears rows by listening to
        /// this collection's events.
        /// </summary>
        EpH_ActionItemsCollection items = new EpH_ActionItemsCollection();
        /// <summary>
        /// Backing value for EpH_BlockInput; setting the property also applies it to the buttons.
        /// </summary>
        bool epH_BlockInput = false;

        public EpH_ActionItemsPanelLite()
        {
            InitializeComponent();
            // Starts with exactly one column at 100% width, because the code below always places
            // buttons in column 0.
            ColumnStyles.Clear();
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            ColumnCount = 1;

            DisableHorizontalScrollBar(this);

            // These handlers keep the rows in step with the collection, so the collection must be
            // changed through its own methods, not through Controls.
            items.Inserting += items_Inserting;
            items.Cleared += items_Cleared;
            items.Removing += items_Removing;
        }

        protected override void Dispose(bool disposing)

        {


            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);


        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScroll = true;
            BackColor = Color.FromArgb(241, 242, 243);
            this.EpH_CustomPaintLight = true;
            Size = new Size(157, 429);
            XCustomPaint = true;
            ResumeLayout(false);

        }
        /// <summary>
        /// Hidden from designer serialization because the code rebuilds the column and row styles,
        /// and saved styles would be stacked on top of them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TableLayoutColumnStyleCollection ColumnStyles
        {
            get { return base.ColumnStyles; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TableLayoutRowStyleCollection RowStyles
        {
            get { return base.RowStyles; }
        }
        /// <summary>
        /// Content serialization makes the designer write out the items in the collection instead
        /// of assigning a new collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Albeno")]
        public virtual EpH_ActionItemsCollection EpH_ActionItems {
            get
                {
                return items;
                }
        }
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set
            {
                epH_BlockInput = value;
                SetBlockImput(value);
            }
        }

        private void SetBlockImput(bool value)
        {
            try
            {
                // Skipped in the designer, so buttons stay usable while the form is being edited.
                if (!DesignMode)
                {
                    // The Select lambda sets Enabled as a side effect, and ToList forces it to
                    // run; without ToList the lazy query would never run.
                    var temp = Controls.OfType<EpH_SplitButton>().Select(s => { s.Enabled = !value; return s; }).ToList();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void UpdateButtons(ComponentChangedEventArgs e)
        {
        }

        void items_Inserting(int index, object value)
        {
            try
            {
                // On an empty panel the rows are reset to one Percent row, which acts as filler
                // under the buttons.
                if (Controls.Count == 0)
                {
                    RowCount = 0;
                    RowStyles.Clear();
                    RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                    RowCount = 1;
                }
                // The row comes from items.Count when the event fires, not from the index
                // argument. For example, if items.Count is 0 on an empty panel, the AutoSize style
                // goes in at 0 ahead of the filler, and RowCount becomes 2 + 1 = 3.
                int redniBr = items.Count;
                EpH_SplitButton noviSplit = (EpH_SplitButton)value;
                noviSplit.XSingleLine = false;
                noviSplit.Margin = new Padding(1,1,1,1);
                noviSplit.Padding = new Padding(1, 1, 1, 1);                
                RowStyles.Insert(redniBr, new RowStyle(SizeType.AutoSize, 40F));
                // Click is hooked here and unhooked in items_Cleared.
                noviSplit.Click += item_Click;
                Controls.Add(noviSplit, 0, items.Count);
                RowCount = RowStyles.Count + 1;
            }
            catch (Exception ex)
            {
            }
        }

        public static void RemoveIzabraniRow(System.Windows.Forms.TableLayoutPanel panel, int rowIndex)
        {
            try
            {
                // An index past the last row is ignored.
                if (rowIndex >= panel.RowCount)
                {
                    return;
                }

                // Remove controls of the selected row
                for (int i = 0; i < panel.ColumnCount; i++)
                {
                    Control control = panel.GetControlFromPosition(i, rowIndex);
                    panel.Controls.Remove(control);
                }

                // Move controls of the remaining rows up by one
                for (int row = rowIndex + 1; row < panel.RowCount; row++)
                {
                    // Each later row moves up by one. For example, with RowCount 4 and row 1
                    // removed, rows 2 and 3 become 1 and 2.
                    for (int col = 0; col < panel.ColumnCount; col++)
                    {
                        Control control = panel.GetControlFromPosition(col, row);
                        if (control != null)
                        {
                            panel.SetRow(control, row - 1);
                        }
                    }
                }
                // The last row style is dropped, not the one at rowIndex; in the example,
                // RemoveAt(3) runs only if more than three styles exist, and RowCount becomes 3.
                int count = panel.RowCount - 1;
                if (panel.RowStyles.Count > count) panel.RowStyles.RemoveAt(count);
                panel.RowCount--;
            }
            catch (Exception ex)
            {

            }
        }

        void items_Cleared()
        {
            try
            {
                // ToList takes a copy first, because removing controls while enumerating Controls
                // directly would change the collection under the loop.
                foreach (EpH_SplitButton b in Controls.OfType<EpH_SplitButton>().ToList())
                {
                    b.Click -= item_Click;
                    Controls.Remove(b);
                }
                // With no styles and RowCount 0, the next insert onto an otherwise empty panel
                // goes through the filler reset again.
                RowStyles.Clear();
                RowCount = 0;
            }
            catch (Exception ex)
            {
            }
        }

        void items_Removing(int index, object value)
        {
            try
            {
                RemoveIzabraniRow(this, index);
            }
            catch (Exception ex)
            {
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            EpH_SplitButton item = null;
            try
            {
                if (sender is EpH_SplitButton)
                {
                    item = sender as EpH_SplitButton;
                }
            }
            catch (Exception exM)
            {

            }
        }

        private void TLP_Akcije_ControlRemoved(object sender, ControlEventArgs e)
        {
            try
            {
                items.Remove((EpH_SplitButton)e.Control);
            }
            catch (Exception ex)
            {
            }
        }

        public object Clone()
        {
            // The copy is shallow, so it shares the same items collection and event subscriptions.
            return base.MemberwiseClone();
        }

        #region Scroll barovi

        static MethodInfo? funcSetVisibleScrollbars;
        static EventHandler ehResized;
        public static void DisableHorizontalScrollBar(ScrollableControl ctrl)
        {
            // The non-public method is looked up by reflection once and cached in a static field
            // for all instances.
            if (funcSetVisibleScrollbars == null)
            {
                funcSetVisibleScrollbars = typeof(ScrollableControl).GetMethod("SetVisibleScrollbars", BindingFlags.Instance | BindingFlags.NonPublic);
            }
            if (ehResized == null)
            {
                ehResized = (object s, EventArgs e) =>
                {
                    // On each resize, the horizontal bar is forced off and the vertical bar keeps
                    // its current visibility; a runtime without the method (Mono) leaves the bars.
                    funcSetVisibleScrollbars?.Invoke(s, new object[] { false, (s as ScrollableControl).VerticalScroll.Visible });
                };
            }
            // Removing the handler before adding it means calling this again on the same control
            // does not attach it twice.
            ctrl.Resize -= ehResized;
            ctrl.Resize += ehResized;
        }
        bool _columnStylesOciscene = false;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Runs only on the first layout. If more than one column style is present, they are
            // replaced by a single 100% column.
            if (!_columnStylesOciscene)
            {
                _columnStylesOciscene = true;
                if (ColumnStyles.Count > 1)
                {
                    ColumnStyles.Clear();
                    ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                }
            }
            base.OnLayout(levent);
        }


        #endregion

    }
}
