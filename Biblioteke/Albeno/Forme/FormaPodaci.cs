using Europos.Kontroleri;
using Europos.PoslovneKlase;

namespace Albeno.Forme
{
    /// <summary>
    /// What a component needs to know of the screen it sits on: the screen's id in the form
    /// registry, which keys the settings it keeps for that screen.
    /// </summary>
    public class FormaPodaci
    {
        /// <summary>
        /// Registry id of the screen; 0 while no screen is set or the registry does not know it.
        /// </summary>
        public int CurrentFormID { get; private set; }

        /// <summary>
        /// Takes the screen's registry id, looking the screen up by its class name.
        /// </summary>
        public void SetFormaPodaci(BaznaFormaApstract forma)
        {
            FormaHubie zapis = forma == null ? null : Administracija.NadjiFormuPoNazivu(forma.GetType().Name);
            CurrentFormID = zapis == null ? 0 : zapis.Id;
        }
    }
}
