/*
 * Wraps the standard check box so that Caption and DaLiTrue read and write the inherited Text and
 * Checked, a lexeme id can replace the caption when it is set, a tooltip owned by the control
 * shows ToolTipText, and each checked change is re-raised with the new state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Check box whose caption is Caption, or the lexeme pIdLexeme as soon as that is set above
    /// zero. Every change of the checked state raises EpCheckBoxCheckedChange.
    /// </summary>
    public class EpCheckBox : CheckBox
    {
        /// <summary>
        /// Owned by this control alone and released in Dispose.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        public event EpCheckBoxEventHandler EpCheckBoxCheckedChange;

        protected virtual void OnEpCheckBoxCheckedChange(EpCheckBoxEventArgs e)
        {
            if (EpCheckBoxCheckedChange != null)
                EpCheckBoxCheckedChange(this, e);
        }

        [Category("EuroPos : Control Properties")]
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool DaLiTrue
        {
            get { return Checked; }
            set { Checked = value; }
        }

        private int xIdLexeme = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int pIdLexeme
        {
            get { return xIdLexeme; }
            set
            {
                // The id is stored even in design mode or when zero or less; in those cases the
                // caption is left untouched. A later Caption assignment overrides the lexeme text.
                xIdLexeme = value;
                if (!DesignMode && value > 0)
                    Caption = Class1.EpH_GetTekstLekseme(value);
            }
        }

        private int fKojiSamRedniBrojIUParametra = 0;
        [Category("EuroPos : Sql Properties"), Description("Redni broj Insert ili Update parametra komande"), DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return fKojiSamRedniBrojIUParametra; }
            set { fKojiSamRedniBrojIUParametra = value; }
        }

        private string toolTipText = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                // Each assignment replaces this control's tooltip text.
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // The base call runs first, so CheckedChanged subscribers are notified before
            // EpCheckBoxCheckedChange. Setting DaLiTrue also lands here, because it writes
            // Checked.
            base.OnCheckedChanged(e);
            OnEpCheckBoxCheckedChange(new EpCheckBoxEventArgs(Checked));
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip is released only on an explicit dispose, not on the finalizer path.
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
