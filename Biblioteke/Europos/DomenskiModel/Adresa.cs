namespace Europos.DomenskiModel
{
    /// <summary>
    /// A street address in a town.
    /// </summary>
    public class Adresa
    {
        /// <summary>
        /// Street and house number.
        /// </summary>
        public string UlicaIBroj { get; set; } = string.Empty;

        /// <summary>
        /// The town of the address.
        /// </summary>
        public Grad Grad { get; set; } = new Grad();
    }
}
