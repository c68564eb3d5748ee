/*
 * Signature of the handlers of EpAlternateLayoutColumnsList, raised before a grid layout is
 * applied.
 */
namespace BibliotekaKlasa
{
    public delegate void EpH_LayoutAlternateColumnsListEventHandler(object sender, EpH_LayoutAlternateColumnsListEventArgs e);
}
