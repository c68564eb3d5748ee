using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The organisational units the active user works in (sp_VratiOrgJediniceKorisnika: key fk_orgjed,
    /// code, name and whether it is the user's default), and the default one: the unit marked as
    /// default, or the first. With no units the key and code are 0 and the name is empty.
    /// </summary>
    public static class EpOrgJedinicaDefault
    {
        /// <summary>
        /// Read from the database on every use.
        /// </summary>
        public static DataTable DT_ORGJEDINICE
        {
            get
            {
                return Class1.VratiTabelu("sp_VratiOrgJediniceKorisnika",
                    new SqlParameter("@Sifra_Preduzeca", SqlDbType.Int) { Value = Europos.Init.AktivnoPreduzece.Sifra },
                    new SqlParameter("@Kor_Id", SqlDbType.Int) { Value = Europos.Init.AktivanKorisnik.ID });
            }
        }

        public static int FK_ORGJEDINICA
        {
            get { DataRow r = Podrazumevana(); return r != null ? r["fk_orgjed"].AspToInt32() : 0; }
        }

        public static int SIFRA_ORGJEDINICA
        {
            get { DataRow r = Podrazumevana(); return r != null ? r["Sifra"].AspToInt32() : 0; }
        }

        public static string NAZIV_ORGJEDINICA
        {
            get { DataRow r = Podrazumevana(); return r != null ? r["Naziv"].ToString() : string.Empty; }
        }

        private static DataRow Podrazumevana()
        {
            DataRow[] redovi = DT_ORGJEDINICE.Rows.Cast<DataRow>().ToArray();
            return redovi.FirstOrDefault(r => r["DaliDefault"].AspToBoolean()) ?? redovi.FirstOrDefault();
        }
    }
}
