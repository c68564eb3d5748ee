using Europos.DomenskiModel;
using Europos.PoslovneKlase;

namespace Europos
{
    /// <summary>
    /// What the program works with in this session: company, business year, language, user and
    /// the form started last. The start sets them from its settings; the screens read them.
    /// </summary>
    public static class Init
    {
        /// <summary>
        /// The company the program works for in this session; the start sets it.
        /// </summary>
        public static class AktivnoPreduzece
        {
            /// <summary>
            /// The company's code.
            /// </summary>
            public static int Sifra { get; set; }

            /// <summary>
            /// The company's name.
            /// </summary>
            public static string Naziv { get; set; } = string.Empty;

            /// <summary>
            /// The company as a business partner (tax number, address).
            /// </summary>
            public static PoslovniPartner Partner { get; set; } = new PoslovniPartner();

            /// <summary>
            /// The organisational unit the program runs in.
            /// </summary>
            public static OrganizacionaJedinica OrganizacionaJedinica { get; set; } = new OrganizacionaJedinica();
        }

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

        /// <summary>
        /// The language of the program's captions and messages; the start sets it.
        /// </summary>
        public static class AktivanJezik
        {
            /// <summary>
            /// Database id of the language.
            /// </summary>
            public static int ID { get; set; }

            /// <summary>
            /// The language, with its culture.
            /// </summary>
            public static Jezik Jezik { get; set; } = new Jezik();
        }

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

        /// <summary>
        /// The registry entry of the form that was started last.
        /// </summary>
        public static class AktivnaForma
        {
            /// <summary>
            /// The form registry entry; the form starter sets it.
            /// </summary>
            public static FormaHubie Forma { get; set; }
        }
    }
}
