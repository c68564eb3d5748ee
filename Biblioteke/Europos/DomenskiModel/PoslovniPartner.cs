namespace Europos.DomenskiModel
{
    /// <summary>
    /// A business partner: its tax number and address.
    /// </summary>
    public class PoslovniPartner
    {
        /// <summary>
        /// The partner's tax number (PIB).
        /// </summary>
        public string PoreskiBroj { get; set; } = string.Empty;

        /// <summary>
        /// The partner's address.
        /// </summary>
        public Adresa Adresa { get; set; } = new Adresa();

        /// <summary>
        /// Street and house number of the partner's address.
        /// </summary>
        public string UlicaIBroj
        {
            get { return Adresa.UlicaIBroj; }
        }
    }
}
