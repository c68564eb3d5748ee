namespace StampeDokumenata
{
    /// <summary>
    /// The library's print calls. The e-delivery-note screen imports them but calls none.
    /// </summary>
    public static class Nastampaj
    {
    }
}
