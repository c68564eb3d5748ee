using BazneKlase;
using BibliotekaKlasa;
using static Europos.Init;
using Europos.Kontroleri;
using Europos.PoslovneKlase.Baza;
using Europos.PoslovneKlase.Fill;
using Europos.PoslovneKlase.Korisnik;
using Europos.Systems.Configurations;
using Europos.Windows.Controls.HubieDialogs;
using EpControls;
using epKontrole;
using Europos.PoslovneKlase;
using Europos.uFR.CardReader;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
using Robno.XmlEInvoice;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        /// <summary>
        /// Enuemracija koja sa sa potrebom za razlicitom zabranom
        /// </summary>
        public enum EpH_Rights_eOtpremnica
        {
            /// <summary>
            /// None grants no rights. As the first member it is the default value, so an unset
            /// field of this type denies access to both incoming and outgoing documents.
            /// </summary>
            None,
            /// <summary>
            /// Sva prava na ulazne i izlazne dokumenta
            /// </summary>
            Sva,
            /// <summary>
            /// Prava na samo ulazne dokumenta
            /// </summary>
            SamoUlaz,
            /// <summary>
            /// Prava na samo izlazne dokumenta
            /// </summary>
            SamoIzlaz
        }
    }
}
