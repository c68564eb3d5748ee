/*
 * Handler signature that receives the name of the exported file, empty when nothing was written.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_StopExportEventHandler(object sender, EpH_StopExportEventArgs e);
}
