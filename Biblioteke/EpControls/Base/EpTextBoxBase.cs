using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Util;

namespace EpControls.Base
{
    /// <summary>
    /// The program's entry field. zMask says what it takes (text, a whole number, a date in
    /// dd.MM.yyyy); Value gives the entry as that type and SetValue writes one in. The field is
    /// read only while access is forbidden, or while the program is locked when it follows the
    /// lock (Class1.pZakljucajNas).
    /// </summary>
    public class EpTextBoxBase : TextBox
    {
        private const string FormatDatuma = "dd.MM.yyyy";

        private TbMask mask = TbMask.None;
        private int decimZaokruzenjeNa = 0;
        private bool delBriseCeoText = false;
        private bool selektujemCeoText = false;
        private bool inputOk = false;
        private bool koristimpZakljucajNas = false;
        private bool unosObavezan = false;
        private bool zabraniPristup = false;
        private bool koristimProveruPerioda = false;
        private bool zakObrPer = false;
        private int kojiSamRedniBrojIUParametra = 0;
        private string kojaDelKomanda = null;
        private string kojaInsKomanda = null;
        private string kojaMiJeSelect = null;
        private string kojaUpdKomanda = null;
        private string tabelaSpSifraNext = string.Empty;

        #region Svojstva
        /// <summary>
        /// What the field takes.
        /// </summary>
        [DefaultValue(TbMask.None)]
        public TbMask zMask
        {
            get { return mask; }
            set { mask = value; }
        }

        /// <summary>
        /// Decimal places a number written in with SetValue is rounded to.
        /// </summary>
        [DefaultValue(0)]
        public int DecimZaokruzenjeNa
        {
            get { return decimZaokruzenjeNa; }
            set { decimZaokruzenjeNa = value; }
        }

        /// <summary>
        /// When set, the Delete key clears the whole entry.
        /// </summary>
        [DefaultValue(false)]
        public bool DelBriseCeoText
        {
            get { return delBriseCeoText; }
            set { delBriseCeoText = value; }
        }

        /// <summary>
        /// When set, the whole entry is selected as the field gets the focus.
        /// </summary>
        [DefaultValue(false)]
        public bool SelektujemCeoText
        {
            get { return selektujemCeoText; }
            set { selektujemCeoText = value; }
        }

        /// <summary>
        /// True when the entry was valid for the mask the last time the field was left.
        /// </summary>
        [DefaultValue(false)]
        public bool InputOk
        {
            get { return inputOk; }
            set { inputOk = value; }
        }

        /// <summary>
        /// When set, the field is read only while the program is locked (Class1.pZakljucajNas).
        /// </summary>
        [DefaultValue(false)]
        public bool KoristimpZakljucajNas
        {
            get { return koristimpZakljucajNas; }
            set { koristimpZakljucajNas = value; }
        }

        /// <summary>
        /// When set, an empty entry is not valid.
        /// </summary>
        [DefaultValue(false)]
        public bool pUnosObavezan
        {
            get { return unosObavezan; }
            set { unosObavezan = value; }
        }

        /// <summary>
        /// When set, the field cannot be entered or changed.
        /// </summary>
        [DefaultValue(false)]
        public bool pZabraniPristup
        {
            get { return zabraniPristup; }
            set
            {
                zabraniPristup = value;
                ReadOnly = value;
                TabStop = !value;
            }
        }

        /// <summary>
        /// When set, a date outside the business year (Setuj.pPoslovnaGodina) is not valid.
        /// </summary>
        [DefaultValue(false)]
        public bool pKoristimProveruPerioda
        {
            get { return koristimProveruPerioda; }
            set { koristimProveruPerioda = value; }
        }

        /// <summary>
        /// Whether the field belongs to the closed accounting period check of its form.
        /// </summary>
        [DefaultValue(false)]
        public bool pZakObrPer
        {
            get { return zakObrPer; }
            set { zakObrPer = value; }
        }

        /// <summary>
        /// The place of the field's value in the parameters of its form's procedure.
        /// </summary>
        [DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return kojiSamRedniBrojIUParametra; }
            set { kojiSamRedniBrojIUParametra = value; }
        }

        /// <summary>
        /// The delete command of the field's table.
        /// </summary>
        [DefaultValue(null)]
        public string pKojaDelKomanda
        {
            get { return kojaDelKomanda; }
            set { kojaDelKomanda = value; }
        }

        /// <summary>
        /// The insert command of the field's table.
        /// </summary>
        [DefaultValue(null)]
        public string pKojaInsKomanda
        {
            get { return kojaInsKomanda; }
            set { kojaInsKomanda = value; }
        }

        /// <summary>
        /// The select command of the field's table.
        /// </summary>
        [DefaultValue(null)]
        public string pKojaMiJeSelect
        {
            get { return kojaMiJeSelect; }
            set { kojaMiJeSelect = value; }
        }

        /// <summary>
        /// The update command of the field's table.
        /// </summary>
        [DefaultValue(null)]
        public string pKojaUpdKomanda
        {
            get { return kojaUpdKomanda; }
            set { kojaUpdKomanda = value; }
        }

        /// <summary>
        /// The procedure that gives the next free code of the field's table.
        /// </summary>
        [DefaultValue("")]
        public string pTabelaSpSifraNext
        {
            get { return tabelaSpSifraNext; }
            set { tabelaSpSifraNext = value; }
        }
        #endregion

        #region Vrednost
        /// <summary>
        /// The entry as the mask's type: a DateTime (DateTime.MinValue when it is not a date), an
        /// int (0 when it is not a number) or the text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get
            {
                switch (mask)
                {
                    case TbMask.Datum:
                        DateTime datum;
                        if (DateTime.TryParseExact(Text.Trim(), FormatDatuma, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                            return datum;
                        return DateTime.MinValue;
                    case TbMask.Integer:
                        int broj;
                        if (int.TryParse(Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out broj))
                            return broj;
                        return 0;
                    default:
                        return Text;
                }
            }
        }

        /// <summary>
        /// Writes a value in: a date as dd.MM.yyyy, a number rounded to DecimZaokruzenjeNa places,
        /// anything else as its text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SetValue
        {
            set
            {
                if (value == null || value is DBNull)
                    Text = string.Empty;
                else if (value is DateTime)
                    Text = ((DateTime)value).ToString(FormatDatuma);
                else if (mask == TbMask.Integer)
                    Text = Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
                else if (value is decimal || value is double || value is float)
                    Text = Math.Round(Convert.ToDecimal(value), decimZaokruzenjeNa).ToString(CultureInfo.InvariantCulture);
                else
                    Text = value.ToString();
                inputOk = ProveriUnos();
            }
        }

        /// <summary>
        /// True when the entry suits the mask, is given when it must be, and a checked date falls in
        /// the business year.
        /// </summary>
        private bool ProveriUnos()
        {
            string tekst = Text.Trim();
            if (tekst.Length == 0)
                return !unosObavezan;
            switch (mask)
            {
                case TbMask.Datum:
                    DateTime datum;
                    if (!DateTime.TryParseExact(tekst, FormatDatuma, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                        return false;
                    return !koristimProveruPerioda || datum.Year.ToString() == Setuj.pPoslovnaGodina.Trim();
                case TbMask.Integer:
                    int broj;
                    return int.TryParse(tekst, NumberStyles.Integer, CultureInfo.InvariantCulture, out broj);
                default:
                    return true;
            }
        }
        #endregion

        #region Dogadjaji
        protected override void OnEnter(EventArgs e)
        {
            ReadOnly = zabraniPristup || (koristimpZakljucajNas && Class1.pZakljucajNas);
            if (selektujemCeoText)
                SelectAll();
            base.OnEnter(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && delBriseCeoText && !ReadOnly)
            {
                Text = string.Empty;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// A whole number takes digits (and a leading minus) only, a date digits and dots.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                if (mask == TbMask.Integer && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '-' && SelectionStart == 0))
                    e.Handled = true;
                else if (mask == TbMask.Datum && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            inputOk = ProveriUnos();
            base.OnLeave(e);
        }
        #endregion
    }
}
