namespace RptControls.Controls
{
    /// <summary>
    /// What an RptEditBox takes: any text, a number or a date.
    /// </summary>
    public enum RptEditBox_Mask
    {
        Nema,
        Broj,
        Datum,
        /// <summary>
        /// The same as Datum.
        /// </summary>
        Date = Datum
    }
}
