using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// The task actions every planner form offers: giving up a task and finishing it.
    /// </summary>
    public interface IEpH_PlanerZadatak_ZajednickaLogika
    {
        object[] OdustajanjeOdZadatka(EpH_CalendarItem item);

        object[] ZavrsetakZadatka(EpH_CalendarItem item);
    }
}
