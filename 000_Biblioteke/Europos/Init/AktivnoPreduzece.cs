using Europos.DomenskiModel;

namespace Europos.Init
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
}
