using System.Collections.Generic;

namespace evveVel
{
    /// <summary>
    /// Configuration of a grid read from the database: its name and its columns.
    /// </summary>
    public class EpH_GridKonfiguracija
    {
        public string Naziv { get; set; } = "";

        public List<EpH_GridKonfiguracijaPodatak> PODACI_MS { get; } = new List<EpH_GridKonfiguracijaPodatak>();
    }
}
