namespace BibliotekaKlasa
{
    /// <summary>
    /// Data type of a value held by an input control or a grid column; it decides how the value
    /// is parsed, checked and shown.
    /// </summary>
    public enum EpDataTypes
    {
        Text, String, EpString, CHAR, String_StanPrazna, EpString_DateTime, UniqueKey, ForeignKey,
        Int, Integer, INT, INT_NULL, EpInteger, SmallIntType, SHORT_INTEGER, EpShortType, LONG_INTEGER,
        DBL_INTEGER, EpLongType, BYTE, IntToTime,
        Decimal, DEC, DEC_NULL, DEC_INPUT, EpDecimalType, CURRENCY, EP_DECIMAL_KOLICINA3,
        Date, Datum, DATE, EP_DATE, EpDate, epDate, DateTime, EpDateTime, DayTime,
        TIME, TIME_NULL, EpTime, epTime,
        Checkbox, EpBoolean
    }
}
