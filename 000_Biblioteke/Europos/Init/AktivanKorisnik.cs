using Europos.DomenskiModel;

namespace Europos.Init
{
    /// <summary>
    /// The user logged in to the program, and the employee he is; the start sets them.
    /// </summary>
    public static class AktivanKorisnik
    {
        /// <summary>
        /// The logged-in user.
        /// </summary>
        public static Korisnik Korisnik { get; set; } = new Korisnik();

        /// <summary>
        /// The logged-in user (the same object as Korisnik).
        /// </summary>
        public static Korisnik GetAktivniKorisnik
        {
            get { return Korisnik; }
        }

        /// <summary>
        /// Database id of the logged-in user.
        /// </summary>
        public static int ID
        {
            get { return Korisnik.Id; }
            set { Korisnik.Id = value; }
        }

        /// <summary>
        /// Name of the logged-in user.
        /// </summary>
        public static string Ime
        {
            get { return Korisnik.Ime; }
            set { Korisnik.Ime = value; }
        }

        /// <summary>
        /// The business partner (company) the user works for.
        /// </summary>
        public static PoslovniPartner PoslovniPartner
        {
            get { return Korisnik.AktivanPoslovniPartner; }
        }

        /// <summary>
        /// The employee the logged-in user is.
        /// </summary>
        public static Radnik AktivanKorisnikRadnik { get; set; } = new Radnik();
    }
}
