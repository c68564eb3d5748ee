/*
 * Keeps one typed value in step with the text: dT for date types, tS for time types, numericValue
 * for number types, and the text itself otherwise, with the Je* tests on XEpDataType picking the
 * branch in each method. Values arrive through the DT, TS and NumericValue setters, through
 * SetObjectValue, or as typed text that OnValidating parses and checks, restoring the last
 * accepted text on refusal. After each value change PrikaziVrednost rewrites the text and
 * PopuniMiKomande copies AspObjectValue into the linked SQL commands. OnKeyPress filters
 * characters per type, while the lock state sets ReadOnly, colours and key blocking.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Text box of the EpH_ controls. XEpDataType decides what it holds: a date (DT), a time (TS),
    /// a number (NumericValue) or text. The typed value is read from the text when the box is
    /// validated and written back in its standard form; a value outside the rules of the box
    /// (negative, zero, range, digits) is refused and the old value returns; an empty box is
    /// left to the form's checks (EpH_RequiredValueChecked). Each new value
    /// is copied into parameter pKojiSamRedniBrojIUParametra of pKojaInsKomanda and
    /// pKojaUpdKomanda.
    /// </summary>
    public class EpH_TextBoxGlobal : TextBox, IEpH_Control
    {
        /// <summary>
        /// Windows paint message; WndProc watches for it so that a handler can draw over an empty
        /// box.
        /// </summary>
        private const int WM_PAINT = 0x000F;

        public EpH_TextBoxGlobal()
        {
        }

        #region Events

        public event EpH_PaintTextBoxBackgroundTextEventHandler EpH_PaintTextBoxBackgroundText;

        /// <summary>
        /// Raised from WndProc after a paint while the box is empty and unfocused; nothing happens
        /// without a subscriber.
        /// </summary>
        protected virtual void OnEpH_PaintTextBoxBackgroundText(EpH_PaintTextBoxBackgroundTextEventArgs e)
        {
            if (EpH_PaintTextBoxBackgroundText != null)
                EpH_PaintTextBoxBackgroundText(this, e);
        }

        #endregion

        #region Data type

        /// <summary>
        /// DateTime and EpDateTime count as dates too, so they take the date branch everywhere, and
        /// JeDatumIVreme only adds the time part to the shown text.
        /// </summary>
        internal static bool JeDatum(EpDataTypes t)
        {
            switch (t)
            {
                case EpDataTypes.Date:
                case EpDataTypes.Datum:
                case EpDataTypes.DATE:
                case EpDataTypes.EP_DATE:
                case EpDataTypes.EpDate:
                case EpDataTypes.epDate:
                case EpDataTypes.DateTime:
                case EpDataTypes.EpDateTime:
                    return true;
            }
            return false;
        }

        internal static bool JeDatumIVreme(EpDataTypes t)
        {
            return t == EpDataTypes.DateTime || t == EpDataTypes.EpDateTime;
        }

        internal static bool JeVreme(EpDataTypes t)
        {
            switch (t)
            {
                case EpDataTypes.TIME:
                case EpDataTypes.TIME_NULL:
                case EpDataTypes.EpTime:
                case EpDataTypes.epTime:
                case EpDataTypes.IntToTime:
                case EpDataTypes.DayTime:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Whole-number types: NormalizujBroj truncates their values to long, and OnKeyPress lets
        /// no decimal separator through for them.
        /// </summary>
        internal static bool JeCeoBroj(EpDataTypes t)
        {
            switch (t)
            {
                case EpDataTypes.Int:
                case EpDataTypes.Integer:
                case EpDataTypes.INT:
                case EpDataTypes.INT_NULL:
                case EpDataTypes.EpInteger:
                case EpDataTypes.SmallIntType:
                case EpDataTypes.SHORT_INTEGER:
                case EpDataTypes.EpShortType:
                case EpDataTypes.LONG_INTEGER:
                case EpDataTypes.DBL_INTEGER:
                case EpDataTypes.EpLongType:
                case EpDataTypes.BYTE:
                case EpDataTypes.UniqueKey:
                case EpDataTypes.ForeignKey:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Decimal types: rounded to NumberOfDecimalPlaces, and the only types for which the
        /// decimal separator can be typed.
        /// </summary>
        internal static bool JeDecimalni(EpDataTypes t)
        {
            switch (t)
            {
                case EpDataTypes.Decimal:
                case EpDataTypes.DEC:
                case EpDataTypes.DEC_NULL:
                case EpDataTypes.DEC_INPUT:
                case EpDataTypes.EpDecimalType:
                case EpDataTypes.CURRENCY:
                case EpDataTypes.EP_DECIMAL_KOLICINA3:
                    return true;
            }
            return false;
        }

        internal static bool JeBroj(EpDataTypes t)
        {
            return JeCeoBroj(t) || JeDecimalni(t);
        }

        #endregion

        #region Properties

        private EpDataTypes xEpDataType = EpDataTypes.Text;
        [Category("EuroPos : Control Properties")]
        public EpDataTypes XEpDataType
        {
            get { return xEpDataType; }
            set
            {
                // EP_DECIMAL_KOLICINA3 forces three decimal places; a later NumberOfDecimalPlaces
                // assignment overrides it, so the order in which the two are set matters.
                xEpDataType = value;
                if (value == EpDataTypes.EP_DECIMAL_KOLICINA3)
                    numberOfDecimalPlaces = 3;
                // Re-renders the text under the new type; a value held in another type's field
                // stays there but is no longer shown or returned by AspObjectValue.
                PrikaziVrednost();
            }
        }

        private DateTime? dT = null;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? DT
        {
            get { return dT; }
            set
            {
                // The setter does not test XEpDataType or DatumJeDozvoljen: a date set on a
                // non-date box is stored but not shown, and a date outside the period is kept.
                dT = value;
                PrikaziVrednost();
                PopuniMiKomande();
            }
        }

        private TimeSpan? tS = null;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TimeSpan? TS
        {
            get { return tS; }
            set
            {
                tS = value;
                PrikaziVrednost();
                PopuniMiKomande();
            }
        }

        private object numericValue = null;
        /// <summary>
        /// The number held (decimal for decimal types, long for whole numbers), or null.
        /// </summary>
        [Category("EuroPos : Numeric properties"), DefaultValue(null)]
        public object NumericValue
        {
            get { return numericValue; }
            set
            {
                // A string is parsed, any other value converted, and anything unreadable becomes
                // null; see NormalizujBroj for truncation and rounding.
                numericValue = NormalizujBroj(value);
                PrikaziVrednost();
                PopuniMiKomande();
            }
        }

        private object oldValue = null;
        /// <summary>
        /// The value the box held when it was entered.
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public object OldValue
        {
            get { return oldValue; }
            set { oldValue = value; }
        }

        /// <summary>
        /// The typed value: DT, TS, NumericValue, or the text; DBNull when empty.
        /// </summary>
        [Browsable(false)]
        public object AspObjectValue
        {
            get
            {
                // The order of tests matches PrikaziVrednost; for text types Text is returned as
                // is, so an empty text box gives an empty string, not DBNull.
                if (JeDatum(xEpDataType))
                    return dT.HasValue ? (object)dT.Value : DBNull.Value;
                if (JeVreme(xEpDataType))
                    return tS.HasValue ? (object)tS.Value : DBNull.Value;
                if (JeBroj(xEpDataType))
                    return numericValue ?? DBNull.Value;
                return Text;
            }
        }

        [Browsable(false)]
        public string AspObjectStringValue
        {
            get { return Text; }
        }

        private bool allowNegativeValue = false;
        [Category("EuroPos : Numeric properties"), DefaultValue(false)]
        public bool AllowNegativeValue
        {
            get { return allowNegativeValue; }
            set { allowNegativeValue = value; }
        }

        private bool allowZeroValue = true;
        [Category("EuroPos : Numeric properties"), DefaultValue(true)]
        public bool AllowZeroValue
        {
            get { return allowZeroValue; }
            set { allowZeroValue = value; }
        }

        private bool allowNullValue = true;
        /// <summary>
        /// Whether the box may be left empty.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(true)]
        public bool AllowNullValue
        {
            get { return allowNullValue; }
            set { allowNullValue = value; }
        }

        private int numberOfDigits = 0;
        /// <summary>
        /// Most digits before the decimal point; 0 for no limit.
        /// </summary>
        [Category("EuroPos : Numeric properties"), DefaultValue(0)]
        public int NumberOfDigits
        {
            get { return numberOfDigits; }
            set { numberOfDigits = value; }
        }

        private int numberOfDecimalPlaces = 0;
        [Category("EuroPos : Numeric properties"), DefaultValue(0)]
        public int NumberOfDecimalPlaces
        {
            get { return numberOfDecimalPlaces; }
            set
            {
                numberOfDecimalPlaces = value;
                PrikaziVrednost();
            }
        }

        private int minValue = 0;
        /// <summary>
        /// Lowest number allowed; with MaxValue equal to MinValue there is no range check.
        /// </summary>
        [Category("EuroPos : Numeric properties"), DefaultValue(0)]
        public int MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        private int maxValue = 0;
        [Category("EuroPos : Numeric properties"), DefaultValue(0)]
        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        private bool allowSpaceInput = true;
        [Category("EuroPos : String properties"), DefaultValue(true)]
        public bool AllowSpaceInput
        {
            get { return allowSpaceInput; }
            set { allowSpaceInput = value; }
        }

        private bool specialCodeANInputFormat = false;
        /// <summary>
        /// Code input: only letters and digits are typed.
        /// </summary>
        [Category("EuroPos : String properties"), DefaultValue(false)]
        public bool SpecialCodeANInputFormat
        {
            get { return specialCodeANInputFormat; }
            set { specialCodeANInputFormat = value; }
        }

        [Category("EuroPos : String properties"), DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing CharCasing
        {
            get { return CharacterCasing; }
            set { CharacterCasing = value; }
        }

        [Category("EuroPos : String properties"), DefaultValue(false)]
        public bool MultiLine
        {
            get { return Multiline; }
            set { Multiline = value; }
        }

        private bool darawBorder = true;
        /// <summary>
        /// Frames the box; without it the box has no border.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(true)]
        public bool DarawBorder
        {
            get { return darawBorder; }
            set
            {
                darawBorder = value;
                BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        private EpH_Label associatedLabel = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public EpH_Label XAssociatedLabel
        {
            get { return associatedLabel; }
            set { associatedLabel = value; }
        }

        /// <summary>
        /// Used only while the box is locked; otherwise PostaviBoje sets BackColor to
        /// SystemColors.Window, replacing any BackColor set elsewhere.
        /// </summary>
        private Color xBlockedBackColor = ControlPaint.LightLight(Color.Gainsboro);
        [Category("EuroPos : Control Properties")]
        public Color XBlockedBackColor
        {
            get { return xBlockedBackColor; }
            set
            {
                xBlockedBackColor = value;
                PostaviBoje();
            }
        }

        private EpH_ControlState xEpH_ControlState = EpH_ControlState.Normal;
        [Category("EuroPos : Control Properties")]
        public EpH_ControlState XEpH_ControlState
        {
            get { return xEpH_ControlState; }
            set { xEpH_ControlState = value; }
        }

        private bool koristimpZakljucajNas = false;
        /// <summary>
        /// The box also follows the global lock Class1.pZakljucajNas.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false), Description("Da li se koristi globalna promenljiva za zakljucavanje")]
        public bool KoristimpZakljucajNas
        {
            get { return koristimpZakljucajNas; }
            set { koristimpZakljucajNas = value; }
        }

        private string xTabelaSifraMax = "";
        /// <summary>
        /// Table whose highest code this box continues.
        /// </summary>
        [Category("EuroPos : Sql Properties"), DefaultValue("")]
        public string XTabelaSifraMax
        {
            get { return xTabelaSifraMax; }
            set { xTabelaSifraMax = value; }
        }

        private int iD_Language = 0;
        /// <summary>
        /// Language of the text in the box (0: the active language).
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int ID_Language
        {
            get { return iD_Language; }
            set { iD_Language = value; }
        }

        private int iD_Language_LCID = 0;
        /// <summary>
        /// Keyboard language switched to while the box has the focus (0: leave it).
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(0)]
        public int ID_Language_LCID
        {
            get { return iD_Language_LCID; }
            set { iD_Language_LCID = value; }
        }

        private bool isBindable = false;
        [Category("EuroPos : Sql Properties"), DefaultValue(false)]
        public bool IsBindable
        {
            get { return isBindable; }
            set { isBindable = value; }
        }

        private SqlCommand xKojaInsKomanda = null;
        [Category("EuroPos : Sql Properties"), Description("Koja Sql komanda se koristi za Insert"), DefaultValue(null)]
        public SqlCommand pKojaInsKomanda
        {
            get { return xKojaInsKomanda; }
            set { xKojaInsKomanda = value; }
        }

        private SqlCommand xKojaUpdKomanda = null;
        [Category("EuroPos : Sql Properties"), Description("Koja Sql komanda se koristi za Update"), DefaultValue(null)]
        public SqlCommand pKojaUpdKomanda
        {
            get { return xKojaUpdKomanda; }
            set { xKojaUpdKomanda = value; }
        }

        private int fKojiSamRedniBrojIUParametra = 0;
        [Category("EuroPos : Sql Properties"), Description("Redni broj Insert ili Update parametra komande"), DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return fKojiSamRedniBrojIUParametra; }
            set { fKojiSamRedniBrojIUParametra = value; }
        }

        private bool pKoristimProveruPerioda_ = false;
        /// <summary>
        /// A date must fall in the active business year.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool pKoristimProveruPerioda
        {
            get { return pKoristimProveruPerioda_; }
            set { pKoristimProveruPerioda_ = value; }
        }

        private bool pZakObrPer_ = true;
        /// <summary>
        /// With pKoristimProveruPerioda, a date of a closed (locked) period is refused too.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(true)]
        public bool pZakObrPer
        {
            get { return pZakObrPer_; }
            set { pZakObrPer_ = value; }
        }

        #endregion

        #region IEpH_Control

        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set
            {
                epH_BlockInput = value;
                PostaviBoje();
            }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            // Required simply means AllowNullValue is false; the box has no separate required
            // flag.
            get { return !allowNullValue; }
        }

        private string xEpH_RequiredValueErrorText = "";

        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            // Reading this property clears the error text and rebuilds it when the check fails, so
            // EpH_RequiredValueErrorText reflects only the latest read.
            get
            {
                xEpH_RequiredValueErrorText = "";
                // For date, time and number types an empty value is DBNull. For text types
                // AspObjectValue is the text itself, so only the trimmed-length test applies, and
                // a box holding only spaces fails.
                bool ok = allowNullValue || AspObjectValue != DBNull.Value && Text.Trim().Length > 0;
                if (!ok)
                    xEpH_RequiredValueErrorText = (associatedLabel != null ? associatedLabel.Text : Name) + "\n";
                return ok;
            }
        }

        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            // Text from the latest read of EpH_RequiredValueChecked: empty when that check passed
            // or before any read.
            get { return xEpH_RequiredValueErrorText; }
        }

        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
            // Only the first value is used; null or an empty array leaves the box unchanged.
            if (values != null && values.Length > 0)
                SetObjectValue(values[0]);
        }

        [Browsable(false)]
        public object EpH_Value
        {
            get { return AspObjectValue; }
        }

        private bool epH_CustomPaintLight = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; }
        }

        #endregion

        #region Value

        /// <summary>
        /// Sets the value from any object: a date, time, number or text, per XEpDataType. Null,
        /// DBNull and DateTime.MinValue (an open end read through AspToDateTime) empty the box.
        /// </summary>
        public void SetObjectValue(object value)
        {
            // DateTime.MinValue is treated as null for every type, so it also empties a number or
            // text box.
            if (value == DBNull.Value || (value is DateTime && (DateTime)value == DateTime.MinValue))
                value = null;
            if (JeDatum(xEpDataType))
            {
                DateTime? d = null;
                if (value is DateTime)
                    d = (DateTime)value;
                else if (value != null)
                    d = ProcitajDatum(value.ToString());
                dT = d;
            }
            else if (JeVreme(xEpDataType))
            {
                TimeSpan? t = null;
                if (value is TimeSpan)
                    t = (TimeSpan)value;
                else if (value is DateTime)
                    t = ((DateTime)value).TimeOfDay;
                else if (value != null)
                    t = ProcitajVreme(value.ToString());
                tS = t;
            }
            else if (JeBroj(xEpDataType))
            {
                numericValue = NormalizujBroj(value);
            }
            else
            {
                // Text types set Text directly; PrikaziVrednost below leaves it as it is.
                Text = value == null ? "" : value.ToString();
            }
            PrikaziVrednost();
            PopuniMiKomande();
            // Raises Validated without running OnValidating, so values set here skip the number
            // and date-period rules.
            OnValidated(EventArgs.Empty);
        }

        /// <summary>
        /// Shared by the NumericValue setter, SetObjectValue and OnValidating; returns long for
        /// whole-number types, decimal for the rest, or null.
        /// </summary>
        private object NormalizujBroj(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            decimal broj;
            if (value is string)
            {
                // NumberStyles.Number allows a sign, thousands and decimal separators and
                // surrounding spaces; a currency symbol or an exponent makes the parse fail and
                // the result null.
                if (!decimal.TryParse((string)value, NumberStyles.Number, EpTextBoxGlobalHandlers.Ci, out broj))
                    return null;
            }
            else
            {
                try
                {
                    // Handles values such as int, double or bool; a type that cannot convert, or a
                    // double outside the decimal range, throws and becomes null.
                    broj = Convert.ToDecimal(value, EpTextBoxGlobalHandlers.Ci);
                }
                catch
                {
                    return null;
                }
            }
            if (JeCeoBroj(xEpDataType))
                return (long)Math.Truncate(broj);
            // Math.Round rounds halves to even: with two places, 2.125 becomes 2.12 and 2.135
            // becomes 2.14.
            return Math.Round(broj, numberOfDecimalPlaces);
        }

        /// <summary>
        /// Blank text gives null rather than a parse failure, which lets OnValidating treat it as
        /// an empty value.
        /// </summary>
        private static DateTime? ProcitajDatum(string tekst)
        {
            DateTime d;
            tekst = tekst.Trim();
            if (tekst.Length == 0)
                return null;
            // The general parse with EpTextBoxGlobalHandlers.Ci comes first. Entry it refuses,
            // such as bare digits, is tried against the exact patterns: eight digits are read as
            // day, month and four-digit year, six as day, month and two-digit year.
            if (DateTime.TryParse(tekst, EpTextBoxGlobalHandlers.Ci, DateTimeStyles.None, out d))
                return d;
            if (DateTime.TryParseExact(tekst, new[] { "ddMMyyyy", "ddMMyy", "d.M.yyyy", "d.M.yy", "d.M." }, EpTextBoxGlobalHandlers.Ci, DateTimeStyles.None, out d))
                return d;
            return null;
        }

        private static TimeSpan? ProcitajVreme(string tekst)
        {
            tekst = tekst.Trim();
            if (tekst.Length == 0)
                return null;
            int hhmm;
            // Digits only (NumberStyles.None allows no sign or separator) are read as hhmm: 930
            // gives 09:30 and 12 gives 00:12, while 975 and 2400 give null because minutes must be
            // under 60 and hours under 24.
            if (int.TryParse(tekst, NumberStyles.None, CultureInfo.InvariantCulture, out hhmm))
                return hhmm % 100 < 60 && hhmm / 100 < 24 ? new TimeSpan(hhmm / 100, hhmm % 100, 0) : (TimeSpan?)null;
            TimeSpan t;
            // Text with separators, such as 9:30, falls through to TimeSpan.TryParse.
            if (TimeSpan.TryParse(tekst, EpTextBoxGlobalHandlers.Ci, out t))
                return t;
            return null;
        }

        /// <summary>
        /// Writes the held value into the text in its standard form.
        /// </summary>
        private void PrikaziVrednost()
        {
            // Text types have no branch here, so their text is never rewritten.
            if (JeDatum(xEpDataType))
            {
                // Date-only types use the short date pattern of EpTextBoxGlobalHandlers.Ci;
                // DateTime and EpDateTime append its short time pattern after a space.
                string uzorak = EpTextBoxGlobalHandlers.Ci.DateTimeFormat.ShortDatePattern;
                if (JeDatumIVreme(xEpDataType))
                    uzorak += " " + EpTextBoxGlobalHandlers.Ci.DateTimeFormat.ShortTimePattern;
                Text = dT.HasValue ? dT.Value.ToString(uzorak, EpTextBoxGlobalHandlers.Ci) : "";
            }
            else if (JeVreme(xEpDataType))
            {
                Text = EpTextBoxGlobalHandlers.AspTimeHandler.GetTimeString(tS);
            }
            else if (JeBroj(xEpDataType))
            {
                Text = EpTextBoxGlobalHandlers.AspNumericHandler.GetNumericString(numericValue, xEpDataType, this);
            }
        }

        /// <summary>
        /// Checks a number against the rules of the box.
        /// </summary>
        private bool BrojJeDozvoljen(decimal broj)
        {
            // The rules run in order and the first that fails refuses the number; OnValidating
            // calls this only for non-empty text.
            if (broj < 0 && !allowNegativeValue)
                return false;
            if (broj == 0 && !allowZeroValue)
                return false;
            // With MinValue 1 and MaxValue 10, both 0 and 11 are refused and 10 is allowed.
            // Because the bounds are inclusive, 10.5 is refused.
            if (maxValue != minValue && (broj < minValue || broj > maxValue))
                return false;
            // Counts the digits of the whole part of the absolute value: with NumberOfDigits 3,
            // -999.99 passes (999) and 1234.5 fails (1234 has four digits).
            if (numberOfDigits > 0 && Math.Truncate(Math.Abs(broj)).ToString(CultureInfo.InvariantCulture).Length > numberOfDigits)
                return false;
            return true;
        }

        private bool DatumJeDozvoljen(DateTime datum)
        {
            if (!pKoristimProveruPerioda_)
                return true;
            // Only the year is compared with the active year; the month and day are not checked.
            if (datum.Year != Europos.Init.AktivnaGodina.BrojGodine)
                return false;
            // While the global flag is set and pZakObrPer is on, every date that passes the year
            // test is refused as well.
            if (pZakObrPer_ && Class1.pZakljucajNas)
                return false;
            return true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            // If a handler has already cancelled, or the box is in the designer, the text is left
            // untouched.
            if (e.Cancel || DesignMode)
                return;
            string tekst = Text.Trim();
            bool prazno = tekst.Length == 0;
            if (JeDatum(xEpDataType))
            {
                DateTime? d = ProcitajDatum(tekst);
                // An unreadable or disallowed date is refused; empty text skips both tests and
                // clears dT to null.
                if (!prazno && (!d.HasValue || !DatumJeDozvoljen(d.Value)))
                {
                    // dT is still the last accepted date, so the text returns to it, and
                    // cancelling keeps the focus in the box.
                    PrikaziVrednost();
                    e.Cancel = true;
                    return;
                }
                dT = d;
            }
            else if (JeVreme(xEpDataType))
            {
                TimeSpan? t = ProcitajVreme(tekst);
                // Times have no range rules beyond the hour and minute limits that ProcitajVreme
                // applies.
                if (!prazno && !t.HasValue)
                {
                    PrikaziVrednost();
                    e.Cancel = true;
                    return;
                }
                tS = t;
            }
            else if (JeBroj(xEpDataType))
            {
                // The text is truncated or rounded before the rules see it: with two places, 0.004
                // rounds to 0.00 and is refused when AllowZeroValue is off.
                object n = NormalizujBroj(tekst);
                if (!prazno && (n == null || !BrojJeDozvoljen(Convert.ToDecimal(n))))
                {
                    PrikaziVrednost();
                    e.Cancel = true;
                    return;
                }
                numericValue = n;
            }
            // Rewrites an accepted entry in standard form and then copies the value to the
            // commands; a refusal returns early and skips both.
            PrikaziVrednost();
            PopuniMiKomande();
        }

        /// <summary>
        /// Copies the value into the linked insert and update commands.
        /// </summary>
        private void PopuniMiKomande()
        {
            if (DesignMode)
                return;
            // Both commands take the same parameter position. An exception here, such as a
            // position outside a command's parameter list, is caught, and any assignment after the
            // failing one is skipped.
            try
            {
                if (xKojaUpdKomanda != null && xKojaUpdKomanda.CommandText != string.Empty)
                    xKojaUpdKomanda.Parameters[fKojiSamRedniBrojIUParametra].Value = AspObjectValue;
                if (xKojaInsKomanda != null && xKojaInsKomanda.CommandText != string.Empty)
                    xKojaInsKomanda.Parameters[fKojiSamRedniBrojIUParametra].Value = AspObjectValue;
            }
            catch
            {
            }
        }

        #endregion

        #region Input

        private bool JeZakljucan
        {
            // The global flag is read on each use, so a change to it takes effect at the next key
            // press, and in ReadOnly and colours at the next entry or EpH_BlockInput assignment.
            get { return epH_BlockInput || (koristimpZakljucajNas && Class1.pZakljucajNas); }
        }

        private void PostaviBoje()
        {
            // In the designer the box keeps its designed colours and ReadOnly state.
            if (DesignMode)
                return;
            ReadOnly = JeZakljucan;
            BackColor = JeZakljucan ? xBlockedBackColor : SystemColors.Window;
        }

        private InputLanguage jezikPreUlaska = null;

        protected override void OnEnter(EventArgs e)
        {
            // Stored in AspObjectValue's typed form, so it is DBNull for an empty date, time or
            // number box.
            oldValue = AspObjectValue;
            PostaviBoje();
            // The keyboard layout changes only when an installed layout has that LCID, and only
            // then is the previous one saved for OnLeave; an unknown LCID changes nothing.
            if (iD_Language_LCID > 0)
            {
                foreach (InputLanguage jezik in InputLanguage.InstalledInputLanguages)
                {
                    if (jezik.Culture.LCID == iD_Language_LCID)
                    {
                        jezikPreUlaska = InputLanguage.CurrentInputLanguage;
                        InputLanguage.CurrentInputLanguage = jezik;
                        break;
                    }
                }
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Restores the saved layout and then clears it, so a second leave without an enter
            // changes nothing.
            if (jezikPreUlaska != null)
            {
                InputLanguage.CurrentInputLanguage = jezikPreUlaska;
                jezikPreUlaska = null;
            }
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A locked box drops every character, control keys included, even though ReadOnly is
            // also set.
            if (JeZakljucan)
            {
                e.Handled = true;
                return;
            }
            char c = e.KeyChar;
            // Control characters such as backspace pass the filter, so editing keys keep working;
            // only printable characters are checked.
            if (!char.IsControl(c))
            {
                if (JeBroj(xEpDataType))
                {
                    string sep = EpTextBoxGlobalHandlers.Ci.NumberFormat.NumberDecimalSeparator;
                    // Digits are always accepted. A minus is accepted only with
                    // AllowNegativeValue, at any position. The decimal separator of
                    // EpTextBoxGlobalHandlers.Ci is accepted only for decimal types with at least
                    // one decimal place.
                    bool dozvoljen = char.IsDigit(c)
                        || (c == '-' && allowNegativeValue)
                        || (JeDecimalni(xEpDataType) && numberOfDecimalPlaces > 0 && sep.IndexOf(c) >= 0);
                    if (!dozvoljen)
                        e.Handled = true;
                }
                else if (JeDatum(xEpDataType) || JeVreme(xEpDataType))
                {
                    // Dates and times accept only digits and the separators . : / - and space.
                    if (!char.IsDigit(c) && ".:/- ".IndexOf(c) < 0)
                        e.Handled = true;
                }
                else
                {
                    // A code box refuses spaces even with AllowSpaceInput on, because the else-if
                    // still runs and a space is not a letter or digit.
                    if (c == ' ' && !allowSpaceInput)
                        e.Handled = true;
                    else if (specialCodeANInputFormat && !char.IsLetterOrDigit(c))
                        e.Handled = true;
                }
            }
            // The base still runs after Handled is set, so KeyPress subscribers see every key,
            // refused ones included.
            base.OnKeyPress(e);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // At run time, a box without IsBindable skips the base handler, so
            // BindingContextChanged is not raised for it; in the designer the base always runs.
            if (!DesignMode && !isBindable)
                return;
            base.OnBindingContextChanged(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Runs after the base paint, and only while the box is empty and unfocused, so the
            // handler's drawing is not redone while the box has focus or holds text.
            if (m.Msg == WM_PAINT && EpH_PaintTextBoxBackgroundText != null && Text.Length == 0 && !Focused)
            {
                // The graphics object is disposed as soon as the handlers return, so they must not
                // keep it.
                using (Graphics g = CreateGraphics())
                {
                    OnEpH_PaintTextBoxBackgroundText(new EpH_PaintTextBoxBackgroundTextEventArgs(g, ClientRectangle, Font));
                }
            }
        }

        #endregion
    }
}
