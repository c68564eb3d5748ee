namespace Europos.DomenskiModel
{
    /// <summary>
    /// An organisational unit (shop, warehouse, office) of the company.
    /// </summary>
    public class OrganizacionaJedinica
    {
        /// <summary>
        /// Database id of the unit.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The unit's code.
        /// </summary>
        public int Sifra { get; set; }

        /// <summary>
        /// The unit's name.
        /// </summary>
        public string Naziv { get; set; } = string.Empty;
    }
}
