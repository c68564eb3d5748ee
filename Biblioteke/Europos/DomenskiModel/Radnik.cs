namespace Europos.DomenskiModel
{
    /// <summary>
    /// An employee, with the organisational unit he works in.
    /// </summary>
    public class Radnik
    {
        /// <summary>
        /// Database id of the employee.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// First name.
        /// </summary>
        public string Ime { get; set; } = string.Empty;

        /// <summary>
        /// Last name.
        /// </summary>
        public string Prezime { get; set; } = string.Empty;

        /// <summary>
        /// The unit the employee works in.
        /// </summary>
        public OrganizacionaJedinica OrgJedinica { get; set; } = new OrganizacionaJedinica();
    }
}
