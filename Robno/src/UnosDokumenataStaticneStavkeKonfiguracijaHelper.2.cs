/*
 * Reads two static configuration entries once, when constructed, into boolean flags, so later
 * reads see values as of object creation.
 */
using BazneKlase;

namespace Robno
{
    public class UnosDokumenataStaticneStavkeKonfiguracijaHelper
    {

        public bool UnosBrojDatumaRacuna_OBAVEZAN
        {
            get; set;
        }
        public bool ReadOnlyBrojDokumenta { get; private set; }
        public bool ReadOnlyBrojIDatumDokumenta { get; private set; }
        public UnosDokumenataStaticneStavkeKonfiguracijaHelper()
        {
            // True only when the stored text, lowercased, equals "1"; any other text gives false.
            UnosBrojDatumaRacuna_OBAVEZAN = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakStringToLower((int)BazneEnumi.StaticneStavkeKonfiguracijaETip.UnosBrojDatumaRacuna_OBAVEZAN) == "1";
            // Read as an integer; only 1 gives true.
            ReadOnlyBrojIDatumDokumenta = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt((int)BazneEnumi.StaticneStavkeKonfiguracijaETip.ReadOnlyBrojIDatumDokumenta) == 1 ? true : false;
        }

    }
}
