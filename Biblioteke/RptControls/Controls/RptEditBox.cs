using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RptControls.Controls
{
    /// <summary>
    /// The entry box of the report screens. With Mask Broj it takes a number, written out on leave
    /// with DecimalPlaces decimals in the current culture (as the screens read it) and held between
    /// DecMinValue and DecMaxValue; with Datum it takes a date, written out as dd.MM.yyyy. While it
    /// has the focus it takes ViewStyle's colour.
    /// </summary>
    public class RptEditBox : TextBox, ISupportInitialize
    {
        private RptEditBox_Mask mask = RptEditBox_Mask.Nema;
        private int decimalPlaces = 2;
        private decimal decMinValue = decimal.MinValue;
        private decimal decMaxValue = decimal.MaxValue;
        private readonly RptViewStyle viewStyle = new RptViewStyle();
        private System.Drawing.Color bojaBezFokusa;

        [DefaultValue(RptEditBox_Mask.Nema)]
        public RptEditBox_Mask Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        [DefaultValue(2)]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; }
        }

        public decimal DecMinValue
        {
            get { return decMinValue; }
            set { decMinValue = value; }
        }

        public decimal DecMaxValue
        {
            get { return decMaxValue; }
            set { decMaxValue = value; }
        }

        /// <summary>
        /// When set, the whole entry is selected as the box gets the focus.
        /// </summary>
        [DefaultValue(false)]
        public bool DaLiFocus { get; set; }

        /// <summary>
        /// When set, the entry is cleared as the box gets the focus.
        /// </summary>
        [DefaultValue(false)]
        public bool DaLiBrisemSadrzaj { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RptViewStyle ViewStyle
        {
            get { return viewStyle; }
        }

        #region ISupportInitialize
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        #endregion

        protected override void OnEnter(EventArgs e)
        {
            bojaBezFokusa = BackColor;
            BackColor = viewStyle.EditFocusedColor;
            if (DaLiBrisemSadrzaj)
                Text = string.Empty;
            else if (DaLiFocus)
                SelectAll();
            base.OnEnter(e);
        }

        /// <summary>
        /// A number takes digits, one decimal separator and a leading minus; a date digits and
        /// dots.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                if (mask == RptEditBox_Mask.Broj && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && !(e.KeyChar == '-' && SelectionStart == 0))
                    e.Handled = true;
                else if (mask == RptEditBox_Mask.Datum && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = bojaBezFokusa;
            if (mask == RptEditBox_Mask.Broj)
            {
                decimal broj;
                if (!decimal.TryParse(Text.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out broj))
                    broj = 0m;
                broj = Math.Max(decMinValue, Math.Min(decMaxValue, broj));
                Text = Math.Round(broj, decimalPlaces).ToString("F" + decimalPlaces);
            }
            else if (mask == RptEditBox_Mask.Datum)
            {
                DateTime datum;
                if (DateTime.TryParseExact(Text.Trim(), new[] { "d.M.yyyy", "d.M.yy", "d.M." }, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                    Text = datum.ToString("dd.MM.yyyy");
            }
            base.OnLeave(e);
        }
    }
}
