/*
 * Handler signature that receives a background job's progress: step counts and the procedure's
 * message.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_ProgressChangedEventHandler(object sender, EpH_ProgressChangedEventArgs e);
}
