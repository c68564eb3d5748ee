/*
 * Holds the options the goods-group browse form opens with, as plain fields behind properties.
 * These are the default article kinds in XDefaultFk_St_22, two flags for the kinds, a user flag
 * and user ID, three free text values and a sort value. It has the same shape as the
 * natural-person parameters, apart from the list and the two kind flags.
 */
using System;
using System.Collections.Generic;
using BibliotekaKlasa;
using Europos;

namespace evveVel
{
    /// <summary>
    /// Extra parameters of the goods-group browse form: the article kinds (static items 22) it
    /// opens with, whether only configured kinds are offered and whether the kind can be changed
    /// there.
    /// </summary>
    [Serializable]
    public class EpH_DodatniParametri_BWS_MS_RG : IEpH_DodatniParametri_BWS_MS
    {
        /// <summary>
        /// Starts as an empty list, not null, but the setter takes any list, null included.
        /// </summary>
        List<Int64> xDefaultFk_St_22 = new List<Int64>();
        public List<Int64> XDefaultFk_St_22 { get { return xDefaultFk_St_22; } set { xDefaultFk_St_22 = value; } }

        /// <summary>
        /// Auto-property, so it starts false, as does XBlockImputVrstaArtikla.
        /// </summary>
        public Boolean XSamoKonfigurisane_SS_ST_22 { get; set; }

        public Boolean XBlockImputVrstaArtikla { get; set; }

        public Boolean XSamoOdLogovanogUsera
        {
            get { return xSamoOdLogovanogUsera; }
            set { xSamoOdLogovanogUsera = value; }
        }
        public Int32 XKonkretniUser
        {
            get { return xKonkretniUser; }
            set { xKonkretniUser = value; }
        }
        public String XDodatniPodatak
        {
            get { return xDodatniPodatak; }
            set { xDodatniPodatak = value; }
        }
        public String XDodatniPodatak1
        {
            get { return xDodatniPodatak1; }
            set { xDodatniPodatak1 = value; }
        }
        public String XDodatniPodatak2
        {
            get { return xDodatniPodatak2; }
            set { xDodatniPodatak2 = value; }
        }
        public Int32 XSort
        {
            get { return xSort; }
            set { xSort = value; }
        }

        bool xSamoOdLogovanogUsera = true;
        /// <summary>
        /// Read from the active login each time an instance is created, so every new object
        /// defaults to whoever is logged in then.
        /// </summary>
        int xKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
        string xDodatniPodatak = "";
        string xDodatniPodatak1 = "";
        string xDodatniPodatak2 = "";
        Int32 xSort = 0;
    }
}
