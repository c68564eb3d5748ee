namespace BibliotekaKlasa
{
    /// <summary>
    /// The kinds of value an input control, grid column or filter works with; the controls pick
    /// their format, alignment and checks by it.
    /// </summary>
    public enum EpDataTypes
    {
        BYTE,
        CHAR,
        CURRENCY,
        Checkbox,
        DATE,
        DBL_INTEGER,
        DEC,
        DEC_INPUT,
        DEC_NULL,
        Date,
        DateTime,
        Datum,
        DayTime,
        Decimal,
        EP_DATE,
        EP_DECIMAL_KOLICINA3,
        EpBoolean,
        EpDate,
        EpDateTime,
        EpDecimalType,
        EpInteger,
        EpLongType,
        EpShortType,
        EpString,
        EpString_DateTime,
        EpTime,
        ForeignKey,
        INT,
        INT_NULL,
        Int,
        IntToTime,
        Integer,
        LONG_INTEGER,
        SHORT_INTEGER,
        SmallIntType,
        String,
        String_StanPrazna,
        TIME,
        TIME_NULL,
        Text,
        UniqueKey,
        epDate,
        epTime
    }
}
