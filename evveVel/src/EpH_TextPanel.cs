using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Panel of a status strip showing a caption and a value: "caption : value". The caption is
    /// the lexeme XIdLex; the value XValue is written per XEpDataType.
    /// </summary>
    public class EpH_TextPanel : ToolStripStatusLabel
    {
        private int xIdLex = 0;
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int XIdLex
        {
            get { return xIdLex; }
            set { xIdLex = value; }
        }

        private object xValue = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public object XValue
        {
            get { return xValue; }
            set { xValue = value; }
        }

        private EpDataTypes xEpDataType = EpDataTypes.Text;
        [Category("EuroPos : Control Properties")]
        public EpDataTypes XEpDataType
        {
            get { return xEpDataType; }
            set { xEpDataType = value; }
        }

        [Category("EuroPos : Control Properties")]
        public ContentAlignment XAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        private bool xFillBackground = false;
        /// <summary>
        /// Paints the panel in its back colour (a status label is otherwise transparent).
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XFillBackground
        {
            get { return xFillBackground; }
            set { xFillBackground = value; Invalidate(); }
        }

        /// <summary>
        /// Shows the lexeme idLex as caption and value as value (nothing after the caption when
        /// value is null).
        /// </summary>
        public void SetPanelText(int idLex, object value)
        {
            xIdLex = idLex;
            xValue = value;
            string vrednost = "";
            if (value != null && value != DBNull.Value)
            {
                if (EpH_TextBoxGlobal.JeBroj(xEpDataType))
                    vrednost = Convert.ToDecimal(value).ToString(EpH_TextBoxGlobal.JeCeoBroj(xEpDataType) ? "N0" : "N2");
                else if (EpH_TextBoxGlobal.JeDatum(xEpDataType) && value is DateTime)
                    vrednost = ((DateTime)value).ToShortDateString();
                else
                    vrednost = value.ToString();
            }
            Text = Class1.EpH_GetTekstLekseme(idLex) + " : " + vrednost;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (xFillBackground)
            {
                using (SolidBrush b = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(b, new Rectangle(Point.Empty, Size));
                }
            }
            base.OnPaint(e);
        }
    }
}
