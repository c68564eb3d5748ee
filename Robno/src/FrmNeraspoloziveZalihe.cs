using System.Windows.Forms;
using BazneKlase;
using Newtonsoft.Json;
using RestSharp;

namespace Robno
{
    /**************************************************************/
    /*---------- FORMA ZA ODOBRENJE NEDOSTUPNIH ARTIKALA ---------*/
    /**************************************************************/
    public partial class FrmNeraspoloziveZalihe : BaznaForma
    {
        /****---- GLOBALNE PROMENLJIVE ----*/

        #region ---- GLOBALNE PROMENLJIVE ----

        // Stanje forme
        enum TipStanja { Novi, Izmena, Nista };

        #endregion
      
    }
}
