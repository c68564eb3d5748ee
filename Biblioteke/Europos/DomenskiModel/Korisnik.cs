using System.Collections.Generic;

namespace Europos.DomenskiModel
{
    /// <summary>
    /// A user of the program: name, the business partner he works for, and his rights.
    /// </summary>
    public class Korisnik
    {
        /// <summary>
        /// Database id of the user.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// First name (the login name where the user has no other).
        /// </summary>
        public string Ime { get; set; } = string.Empty;

        /// <summary>
        /// Last name.
        /// </summary>
        public string Prezime { get; set; } = string.Empty;

        /// <summary>
        /// The business partner (company) the user works for.
        /// </summary>
        public PoslovniPartner AktivanPoslovniPartner { get; set; } = new PoslovniPartner();

        /// <summary>
        /// The numbers of the rights the user has.
        /// </summary>
        public List<int> Prava { get; set; } = new List<int>();

        /// <summary>
        /// True when the user has the right with the given number.
        /// </summary>
        public bool ImaPravo(int pravo)
        {
            return Prava.Contains(pravo);
        }
    }
}
