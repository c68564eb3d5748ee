/*
 * Handler signature called before an export to pick the grid, names and title lines, or to cancel.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_StartExportEventHandler(object sender, EpH_StartExportEventArgs e);
}
