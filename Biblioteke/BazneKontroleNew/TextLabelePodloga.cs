namespace BazneKontroleNew
{
    /// <summary>
    /// Where a backing label puts its caption.
    /// </summary>
    public enum TextLabelePodloga
    {
        Levo,
        Centar,
        Desno
    }
}
