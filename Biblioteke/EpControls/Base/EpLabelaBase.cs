using System.ComponentModel;
using System.Windows.Forms;
using BazneKlase;

namespace EpControls.Base
{
    /// <summary>
    /// The program's label: its caption is looked up by lexeme number.
    /// </summary>
    public class EpLabelaBase : Label
    {
        private int idLexeme = 0;

        /// <summary>
        /// Lexeme number of the caption; at run time the caption is read from the database when
        /// the control is created, and again when the number changes.
        /// </summary>
        [DefaultValue(0)]
        public int pIdLexeme
        {
            get { return idLexeme; }
            set
            {
                idLexeme = value;
                if (IsHandleCreated)
                    PostaviCaption();
            }
        }

        private void PostaviCaption()
        {
            if (idLexeme > 0 && !DesignMode)
                Text = BazneFunkcije.bfMojCaption(idLexeme.ToString());
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PostaviCaption();
        }
    }
}
