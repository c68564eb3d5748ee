/*
 * Reads two configuration settings once, at construction, into boolean properties that callers can
 * check without querying configuration again.
 */
using System.Windows.Forms;
using BazneKlase;
using Europos.Kontroleri;
using System.Data.SqlClient;

namespace Robno
{
    public class UnosDokumenataStaticneStavkeKonfiguracijaHelper
    {
        public bool UnosBrojDatumaRacuna_OBAVEZAN { get; set; }
        public bool ReadOnlyBrojDokumenta { get; private set; }
        public bool ReadOnlyBrojIDatumDokumenta { get; private set; }
        public UnosDokumenataStaticneStavkeKonfiguracijaHelper()
        {
            // True only when setting 2480, lowercased, equals "1"; "0" or any other text gives
            // false.
            UnosBrojDatumaRacuna_OBAVEZAN = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakStringToLower(2480) == "1";
            ReadOnlyBrojIDatumDokumenta = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(1113) == 1;
        }
    }
}
