using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Light check box. Its caption is EpText, or the lexeme EpLex once the handle
    /// exists; checked, it is backed with EpCheckColor. While EpH_BlockInput is set a click does
    /// not change it.
    /// </summary>
    public class EpCheckBoxLite : CheckBox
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

        #endregion

        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set { epH_BlockInput = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode && epLex > 0)
            {
                Text = Class1.EpH_GetTekstLekseme(epLex);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (epH_BlockInput)
                return;
            base.OnClick(e);
        }
    }
}
