namespace Robno
{
    /// <summary>
    /// The unpacking (item replacement) order being made: whether the last order was written to
    /// the database, for the screen that started the dialog.
    /// </summary>
    public static class NalogZaRaspakivanje
    {
        public static bool UspesanUpisBaza = false;
    }
}
