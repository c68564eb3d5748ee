/*
 * Combo box whose lock, computed afresh on each check from its own EpH_BlockInput flag or, when
 * KoristimpZakljucajNas is set, from Class1.pZakljucajNas, stops the drop-down, keys other than
 * Tab and the mouse wheel. Items are drawn per index: background first, then
 * EpDrawComboBoxItemCustom handlers, then the text unless a handler set SuppressBase, then the
 * focus rectangle. The frame is painted separately after each base paint in WndProc. SelectedItem
 * ignores values that are not in Items, and EpH_SetObjectValue and EpH_Value both go through it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Combo box of the EpH_ controls. While EpH_BlockInput is set (or, with
    /// KoristimpZakljucajNas, while the global lock is on) it neither drops down nor takes keys.
    /// Owner-drawn, it paints its items itself, or lets EpDrawComboBoxItemCustom paint them.
    /// </summary>
    public class EpH_ComboBox : ComboBox, IEpH_Control
    {
        #region Properties

        private EpH_Label associatedLabel = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public EpH_Label XAssociatedLabel
        {
            get { return associatedLabel; }
            set { associatedLabel = value; }
        }

        private bool xCustomPaint = false;
        /// <summary>
        /// Paints the frame of the box in a darker shade of its background.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set { xCustomPaint = value; Invalidate(); }
        }

        private bool koristimpZakljucajNas = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false), Description("Da li se koristi globalna promenljiva za zakljucavanje")]
        public bool KoristimpZakljucajNas
        {
            get { return koristimpZakljucajNas; }
            set { koristimpZakljucajNas = value; }
        }

        private EpH_ControlState xEpH_ControlState = EpH_ControlState.Normal;
        [Category("EuroPos : Control Properties")]
        public EpH_ControlState XEpH_ControlState
        {
            get { return xEpH_ControlState; }
            set { xEpH_ControlState = value; }
        }

        private EpH_InputState xEpH_InputState = EpH_InputState.Normal;
        [Category("EuroPos : Control Properties")]
        public EpH_InputState XEpH_InputState
        {
            get { return xEpH_InputState; }
            set { xEpH_InputState = value; }
        }

        private EpH_LocationOfImage xEpH_LocationOfImage = EpH_LocationOfImage.Right;
        /// <summary>
        /// Side on which the drop-down arrow sits.
        /// </summary>
        [Category("EuroPos : Control Properties")]
        public EpH_LocationOfImage XEpH_LocationOfImage
        {
            get { return xEpH_LocationOfImage; }
            set
            {
                xEpH_LocationOfImage = value;
                // Both Left and Levo put the arrow on the left; every other value turns
                // RightToLeft off.
                RightToLeft = value == EpH_LocationOfImage.Left || value == EpH_LocationOfImage.Levo ? RightToLeft.Yes : RightToLeft.No;
            }
        }

        /// <summary>
        /// As the framework's: an item that is not in the list leaves the selection as it is. Mono
        /// clears the selection instead, and the screens that then read the selected item fail.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                // A non-null value missing from Items is dropped, so the previous selection stays;
                // null still clears it.
                if (value == null || Items.IndexOf(value) >= 0)
                    base.SelectedItem = value;
            }
        }

        #endregion

        #region IEpH_Control

        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set { epH_BlockInput = value; }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            // The combo never demands a value, so required-value checks always pass with an empty
            // error text.
            get { return false; }
        }

        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            get { return true; }
        }

        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            get { return ""; }
        }

        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
            // Only the first element is used; a null or empty array leaves the selection
            // untouched.
            if (values != null && values.Length > 0)
                SelectedItem = values[0];
        }

        [Browsable(false)]
        public object EpH_Value
        {
            get { return SelectedItem; }
        }

        private bool epH_CustomPaintLight = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; }
        }

        #endregion

        private bool JeZakljucan
        {
            // Read on every call, so turning the global lock on or off takes effect at once
            // without touching this control.
            get { return epH_BlockInput || (koristimpZakljucajNas && Class1.pZakljucajNas); }
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (JeZakljucan)
            {
                // The close is posted rather than done here, so it runs after the current
                // drop-down message is handled; base.OnDropDown is skipped, so DropDown handlers
                // never see the attempt.
                BeginInvoke((MethodInvoker)delegate { DroppedDown = false; });
                return;
            }
            base.OnDropDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Tab is let through so focus can still leave a locked box.
            if (JeZakljucan && e.KeyCode != Keys.Tab)
            {
                // SuppressKeyPress also stops the KeyPress that would otherwise edit the text or
                // move the selection.
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Without this return the wheel would step through the items of a locked box.
            if (JeZakljucan)
                return;
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Raised for each item drawn; a handler that sets SuppressBase draws the text itself.
        /// </summary>
        public event EpH_DrawComboBoxItemCustomEventHandler EpDrawComboBoxItemCustom;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Index -1 has no item to draw, so nothing at all is painted for it.
            if (e.Index < 0)
                return;
            e.DrawBackground();
            string tekst = GetItemText(Items[e.Index]);
            // e.Font can be null, in which case the control's own Font is used here and for the
            // text below.
            EpH_DrawComboBoxItemCustomEventArgs ea = new EpH_DrawComboBoxItemCustomEventArgs(e.Graphics, false, tekst, e.Bounds, e.Font ?? Font, false, Items[e.Index]);
            if (EpDrawComboBoxItemCustom != null)
                EpDrawComboBoxItemCustom(this, ea);
            // A handler that sets SuppressBase replaces only the text; the background above and
            // the focus rectangle below are still drawn.
            if (!ea.SuppressBase)
                TextRenderer.DrawText(e.Graphics, tekst, e.Font ?? Font, e.Bounds,
                    (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The frame is drawn only after the base window procedure has painted, so it lies on
            // top; with EpH_CustomPaintLight set it is skipped even when XCustomPaint is on.
            if (m.Msg == 0x000F && xCustomPaint && !epH_CustomPaintLight)
            {
                using (Graphics g = CreateGraphics())
                {
                    // The frame covers the whole client rectangle in a darker shade of BackColor,
                    // so a white box gets a grey edge.
                    ControlPaint.DrawBorder(g, ClientRectangle, ControlPaint.Dark(BackColor), ButtonBorderStyle.Solid);
                }
            }
        }
    }
}
