/*
 * Signature of the handlers of EpLocalWorkEvent, raised once for each local step.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_LocalWorkEventHandler(object sender, EpH_LocalWorkEventArgs e);
}
