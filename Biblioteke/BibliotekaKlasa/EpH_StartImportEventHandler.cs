/*
 * Handler signature called before an import to set the grid and header row counts, or to cancel.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_StartImportEventHandler(object sender, EpH_StartImportEventArgs e);
}
