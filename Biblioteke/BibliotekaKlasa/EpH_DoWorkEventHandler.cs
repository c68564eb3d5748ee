/*
 * Signature of handlers that receive the job's setup in EpH_DoWorkEventArgs.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_DoWorkEventHandler(object sender, EpH_DoWorkEventArgs e);
}
