/*
 * Signature of the handlers that name a job and count its local steps.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_LocalWorkInitializeEventHandler(object sender, EpH_LocalWorkInitializeEventArgs e);
}
