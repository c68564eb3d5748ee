using System;
using System.Collections.Generic;
using System.Data;
using BazneKlase;
using EpControls.Data;

namespace EpControls.Misc
{
    /// <summary>
    /// The checks of the planned stocktaking screen: which document types are planned counts
    /// (static configuration item 6348) and whether any planned count is defined.
    /// </summary>
    public class PlanPopisaInterniPrebacajOrgJedinicaFactory
    {
        private const int StaticnaStavkaVrsteDokumenta = 6348;
        private static readonly char[] Separatori = new char[] { '#', ';', ',', ' ' };

        /// <summary>
        /// The document types of planned counts, by their alpha codes as item 6348 lists them.
        /// </summary>
        public static IList<OpstiPodaci> VratiVrstaDokumentaPlaniraniPopisi()
        {
            List<OpstiPodaci> vrste = new List<OpstiPodaci>();
            string konfiguracija = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(StaticnaStavkaVrsteDokumenta);
            foreach (string sifra in konfiguracija.Split(Separatori, StringSplitOptions.RemoveEmptyEntries))
                vrste.Add(new OpstiPodaci { SifraAlfa = sifra.Trim() });
            return vrste;
        }

        /// <summary>
        /// True when item 6348 names at least one document type.
        /// </summary>
        public bool DaLiKontrolaKonfiguracija()
        {
            return VratiVrstaDokumentaPlaniraniPopisi().Count > 0;
        }

        /// <summary>
        /// True when at least one planned count is defined (any type, unit and date).
        /// </summary>
        public bool DaLiKontrolaPodatak()
        {
            object[,] param = new object[,]
                {
                    {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},
                    {"@jezik_id", Europos.Init.AktivanJezik.ID},
                    {"@Fk_VrstaDokumenta", string.Empty},
                    {"@Fk_OrgJedinica", string.Empty},
                    {"@datum", new DateTime(1900, 1, 1).ToString("yyyy-MM-ddTHH:mm:ss")},
                    {"@datumKojiUslov", 1}
                };
            DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_PageOrgJedinicaPlanPopisa", param);
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
    }
}
