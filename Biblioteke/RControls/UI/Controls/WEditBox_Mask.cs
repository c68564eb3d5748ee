namespace RControls.UI.Controls
{
    /// <summary>What a <see cref="WEditBox"/> accepts: any text, numbers or dates.</summary>
    public enum WEditBox_Mask
    {
        None,
        Integer,
        Decimal,
        Numeric,
        Datum,
        DateTime
    }
}
