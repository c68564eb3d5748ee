/*
 * Handler signature that receives an ended import's table, file name, cancel flag and reason.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_StopImportEventHandler(object sender, EpH_StopImportEventArgs e);
}
