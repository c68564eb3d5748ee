using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RControls.UI.Controls
{
    /// <summary>
    /// An edit field that takes text, whole or decimal numbers within
    /// <see cref="DecMinValue"/>..<see cref="DecMaxValue"/>, or dates (dd.MM.yyyy), as
    /// <see cref="Mask"/> says. A number is shown with <see cref="DecimalPlaces"/> decimals when
    /// the field is left.
    /// </summary>
    public class WEditBox : WControlBase
    {
        private readonly TextBox tb = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };

        public WEditBox()
        {
            Controls.Add(tb);
            tb.KeyPress += Tb_KeyPress;
            tb.KeyDown += Tb_KeyDown;
            tb.Enter += Tb_Enter;
            tb.Leave += Tb_Leave;
            tb.TextChanged += (s, e) => OnTextChanged(e);
            Size = new System.Drawing.Size(100, 21);
        }

        public WEditBox_Mask Mask { get; set; } = WEditBox_Mask.None;

        public int DecimalPlaces { get; set; } = 2;

        public decimal DecMinValue { get; set; } = decimal.MinValue;

        public decimal DecMaxValue { get; set; } = decimal.MaxValue;

        /// <summary>Whether the content is selected when the field is entered, so typing replaces it.</summary>
        public bool DaLiBrisemSadrzaj { get; set; }

        /// <summary>Whether the field takes the edit colour (ViewStyle.EditFocusedColor) while it has focus.</summary>
        public bool DaLiFocus { get; set; }

        /// <summary>Whether Enter moves to the next control.</summary>
        public bool IzlazEnter { get; set; }

        /// <summary>Whether a date outside the business year is shown in red.</summary>
        public bool UpozoravajOPogresnojPoslovnojGodini { get; set; } = true;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => tb.Text;
            set => tb.Text = value;
        }

        public HorizontalAlignment TextAlign
        {
            get => tb.TextAlign;
            set => tb.TextAlign = value;
        }

        public int MaxLength
        {
            get => tb.MaxLength;
            set => tb.MaxLength = value;
        }

        public bool WordWrap
        {
            get => tb.WordWrap;
            set => tb.WordWrap = value;
        }

        public bool ReadOnly
        {
            get => tb.ReadOnly;
            set { tb.ReadOnly = value; Oboji(); }
        }

        /// <summary>Whether the field (its edit box) has the focus.</summary>
        public new bool Focused => tb.Focused;

        public new bool Focus()
        {
            return tb.Focus();
        }

        public void SelectAllText()
        {
            tb.SelectAll();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Oboji();
        }

        private void Oboji()
        {
            tb.BackColor = !Enabled ? ViewStyle.EditDisabledColor
                : tb.ReadOnly ? ViewStyle.EditReadOnlyColor
                : DaLiFocus && tb.Focused ? ViewStyle.EditFocusedColor
                : System.Drawing.SystemColors.Window;
        }

        private bool JeBroj => Mask == WEditBox_Mask.Integer || Mask == WEditBox_Mask.Decimal || Mask == WEditBox_Mask.Numeric;
        private bool JeDatum => Mask == WEditBox_Mask.Datum || Mask == WEditBox_Mask.DateTime;

        private void Tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (JeBroj)
                e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '-'
                    || (Mask != WEditBox_Mask.Integer && (e.KeyChar == '.' || e.KeyChar == ',')));
            else if (JeDatum)
                e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ':' || e.KeyChar == ' ');
        }

        private void Tb_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (IzlazEnter && e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                FindForm()?.SelectNextControl(this, true, true, true, true);
            }
        }

        private void Tb_Enter(object sender, EventArgs e)
        {
            if (DaLiBrisemSadrzaj) BeginInvoke((Action)tb.SelectAll);
            Oboji();
        }

        /// <summary>On leaving, a number is brought within its bounds and shown with its decimals.</summary>
        private void Tb_Leave(object sender, EventArgs e)
        {
            Oboji();
            if (JeBroj && tb.Text.Trim() != "")
            {
                if (decimal.TryParse(tb.Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d))
                {
                    d = Math.Min(Math.Max(d, DecMinValue), DecMaxValue);
                    int dec = Mask == WEditBox_Mask.Integer ? 0 : DecimalPlaces;
                    tb.Text = Math.Round(d, dec).ToString("F" + dec, CultureInfo.CurrentCulture);
                }
            }
            else if (JeDatum && UpozoravajOPogresnojPoslovnojGodini)
            {
                tb.ForeColor = DateTime.TryParseExact(tb.Text.Trim().Split(' ')[0], "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt)
                    && dt.Year.ToString() != BazneKlase.Setuj.pPoslovnaGodina ? System.Drawing.Color.Red : ForeColor;
            }
        }
    }
}
