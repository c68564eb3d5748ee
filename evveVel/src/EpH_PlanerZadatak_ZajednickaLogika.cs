using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Task actions shared by the planner forms. Each asks the user over the owner form (the
    /// question is the caption of the action's button) and, on Yes, closes the task: it may then
    /// be neither given up nor finished. The result holds the answer first and the item second.
    /// </summary>
    public static class EpH_PlanerZadatak_ZajednickaLogika
    {
        /// <summary>
        /// Lexemes of the buttons "give up the task" and "finish the task".
        /// </summary>
        private const int LEKSEMA_ODUSTANI = 20715;
        private const int LEKSEMA_ZAVRSI = 20714;

        public static object[] OdustajanjeOdZadatka(EpH_CalendarItem item, IWin32Window vlasnik)
        {
            return ZatvoriZadatak(item, vlasnik, LEKSEMA_ODUSTANI);
        }

        public static object[] ZavrsetakZadatka(EpH_CalendarItem item, IWin32Window vlasnik)
        {
            return ZatvoriZadatak(item, vlasnik, LEKSEMA_ZAVRSI);
        }

        private static object[] ZatvoriZadatak(EpH_CalendarItem item, IWin32Window vlasnik, int idLekseme)
        {
            string pitanje = Class1.EpH_GetTekstLekseme(idLekseme) + " - " + item.NazivEventa + "?";
            DialogResult odgovor = MessageBox.Show(vlasnik, pitanje, Class1.EpH_GetTekstLekseme(idLekseme), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (odgovor == DialogResult.Yes)
            {
                item.DozvoljenoOdustani = false;
                item.DozvoljenoZavrsi = false;
            }
            return new object[] { odgovor, item };
        }
    }
}
