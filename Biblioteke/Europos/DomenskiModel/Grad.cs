namespace Europos.DomenskiModel
{
    /// <summary>
    /// A town, with its postal code.
    /// </summary>
    public class Grad : DomenskiObjekatNaziv
    {
        /// <summary>
        /// The postal code of the town.
        /// </summary>
        public string Ptt_broj { get; set; } = string.Empty;
    }
}
