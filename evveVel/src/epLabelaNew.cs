using System;
using System.ComponentModel;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Label of the older screens; its caption is the lexeme pIdLexeme, looked up when the handle
    /// is created.
    /// </summary>
    public class epLabelaNew : Label
    {
        private uint xIdLexeme = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(typeof(uint), "0")]
        public uint pIdLexeme
        {
            get { return xIdLexeme; }
            set { xIdLexeme = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode && xIdLexeme > 0)
            {
                Text = Class1.EpH_GetTekstLekseme((int)xIdLexeme);
            }
        }
    }
}
