namespace EpControls.Util
{
    /// <summary>
    /// What an entry field takes: any text, a whole number or a date.
    /// </summary>
    public enum TbMask
    {
        None,
        Integer,
        Datum
    }
}
