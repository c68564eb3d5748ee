using System.Data;
using EpControls.Data;

namespace EpControls.Misc
{
    /// <summary>
    /// The default look the active user has set up for one screen, read from the database: the
    /// user's settings in the first table, the items they point to in the second.
    /// </summary>
    public class DefaultUserInterface
    {
        private readonly DefaultUserInterfaceForm forma;

        public DefaultUserInterface(DefaultUserInterfaceForm forma)
        {
            this.forma = forma;
        }

        /// <summary>
        /// The settings of the screen, read anew on each call.
        /// </summary>
        public DataSet GetDataSet
        {
            get
            {
                return epDataObjects.KreirajDatasetPodaci("sp_VratiDefaultUserInterface", new object[,]
                    {
                        {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},
                        {"@jezik_id", Europos.Init.AktivanJezik.ID},
                        {"@kor_id", Europos.Init.AktivanKorisnik.ID},
                        {"@forma", forma.ToString()}
                    });
            }
        }
    }
}
