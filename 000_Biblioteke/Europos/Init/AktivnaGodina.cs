namespace Europos.Init
{
    /// <summary>
    /// The business year the program works in; the start sets it.
    /// </summary>
    public static class AktivnaGodina
    {
        /// <summary>
        /// Database id of the business year.
        /// </summary>
        public static int ID { get; set; }

        /// <summary>
        /// The year itself (e.g. 2024).
        /// </summary>
        public static int BrojGodine { get; set; }
    }
}
