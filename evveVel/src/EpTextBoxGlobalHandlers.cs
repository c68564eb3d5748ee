using System;
using System.Globalization;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Text forms of the values an EpH_TextBoxGlobal holds: the culture the text is written in,
    /// times as hours and minutes, numbers with the box's decimal places.
    /// </summary>
    public static class EpTextBoxGlobalHandlers
    {
        /// <summary>
        /// Culture of the text in the boxes.
        /// </summary>
        public static CultureInfo Ci
        {
            get { return CultureInfo.CurrentCulture; }
        }

        public static class AspTimeHandler
        {
            /// <summary>
            /// "HH:mm" for a time, "" for none.
            /// </summary>
            public static string GetTimeString(TimeSpan? value)
            {
                if (!value.HasValue)
                    return "";
                return value.Value.ToString(@"hh\:mm", Ci);
            }
        }

        public static class AspNumericHandler
        {
            /// <summary>
            /// The number with the decimal places of the box (none for whole-number types) and
            /// group separators; "" for an empty or unreadable value.
            /// </summary>
            public static string GetNumericString(object value, EpDataTypes dataType, EpH_TextBoxGlobal textBox)
            {
                if (value == null || value == DBNull.Value)
                    return "";
                decimal broj;
                if (value is string)
                {
                    if (!decimal.TryParse((string)value, NumberStyles.Number, Ci, out broj))
                        return "";
                }
                else
                {
                    try
                    {
                        broj = Convert.ToDecimal(value, Ci);
                    }
                    catch
                    {
                        return "";
                    }
                }
                int decimala = EpH_TextBoxGlobal.JeCeoBroj(dataType) ? 0 : textBox.NumberOfDecimalPlaces;
                return broj.ToString("N" + decimala.ToString(), Ci);
            }
        }
    }
}
