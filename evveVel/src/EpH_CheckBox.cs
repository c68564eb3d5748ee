/*
 * Extends the standard Windows Forms check box with designer properties and the IEpH_Control
 * members that forms read. Its value is the Checked flag, it never demands a value, and setting an
 * object value has no effect. Three overrides carry the behaviour: the caption is swapped for a
 * lexeme text when the handle is created, binding-context changes reach the base only for bindable
 * boxes, and clicks are dropped while input is blocked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Check box of the EpH_ controls. Its caption is EpText, or the lexeme EpLex once the handle
    /// exists; checked, it is backed with EpCheckColor. While EpH_BlockInput is set a click does
    /// not change it.
    /// </summary>
    public class EpH_CheckBox : CheckBox, IEpH_Control
    {
        #region Properties

        private int epLex = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int EpLex
        {
            get { return epLex; }
            set { epLex = value; }
        }

        [Category("EuroPos : Control Properties")]
        public string EpText
        {
            get { return Text; }
            set { Text = value; }
        }

        private Color epCheckColor = Color.Empty;
        [Category("EuroPos : Control Properties")]
        public Color EpCheckColor
        {
            get { return epCheckColor; }
            set
            {
                epCheckColor = value;
                // The colour is also written to FlatAppearance.CheckedBackColor for the base
                // control's flat painting, and Invalidate repaints at once.
                FlatAppearance.CheckedBackColor = value;
                Invalidate();
            }
        }

        private int epIndex = 0;
        /// <summary>
        /// Position of the box among its group.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int EpIndex
        {
            get { return epIndex; }
            set { epIndex = value; }
        }

        private bool isBindable = false;
        /// <summary>
        /// Whether the box takes part in data binding; a box that is not bindable ignores its
        /// DataBindings.
        /// </summary>
        [Category("EuroPos : Sql Properties"), DefaultValue(false)]
        public bool IsBindable
        {
            get { return isBindable; }
            set { isBindable = value; }
        }

        private int fKojiSamRedniBrojIUParametra = 0;
        [Category("EuroPos : Sql Properties"), Description("Redni broj Insert ili Update parametra komande"), DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return fKojiSamRedniBrojIUParametra; }
            set { fKojiSamRedniBrojIUParametra = value; }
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
            // Never required, so required-value checks always pass for a check box;
            // EpH_RequiredValueChecked is always true to match.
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

        /// <summary>
        /// Does nothing: values passed here do not change the check state.
        /// </summary>
        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
        }

        [Browsable(false)]
        public object EpH_Value
        {
            // Boxed Checked, so the value is a bool and never null.
            get { return Checked; }
        }

        private bool epH_CustomPaintLight = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; }
        }

        #endregion

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A positive EpLex overrides whatever Text holds when the handle is created, and again
            // if the handle is recreated; with 0 the EpText caption stays.
            if (!DesignMode && epLex > 0)
            {
                Text = Class1.EpH_GetTekstLekseme(epLex);
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Outside the designer, a non-bindable box skips the base call, so its DataBindings
            // are never wired to the new context; bindable boxes and the designer go through.
            if (!DesignMode && !isBindable)
                return;
            base.OnBindingContextChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Returning before the base call keeps the check state from toggling and raises no
            // Click event, which is how input is blocked.
            if (epH_BlockInput)
                return;
            base.OnClick(e);
        }
    }
}
