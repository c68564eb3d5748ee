using System;

namespace evveVel
{
    /// <summary>
    /// Extra parameters a multi-select picker hands to its browse form: whose records it shows
    /// (only the logged-in user's, or those of XKonkretniUser), free extra values and the sort.
    /// </summary>
    public interface IEpH_DodatniParametri_BWS_MS
    {
        Boolean XSamoOdLogovanogUsera { get; set; }

        Int32 XKonkretniUser { get; set; }

        String XDodatniPodatak { get; set; }

        String XDodatniPodatak1 { get; set; }

        String XDodatniPodatak2 { get; set; }

        Int32 XSort { get; set; }
    }
}
