/*
 * Handler signature that receives a finished background job's data set and SQL error text.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_RunWorkerCompletedEventHandler(object sender, EpH_RunWorkerCompletedEventArgs e);
}
