// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the document kinds (s_VrstaDokument) of the older screens' lookup fields.
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the document kinds (s_VrstaDokument), as the lookup field that opens it names them.
    /// </summary>
    public class BwsVrstaDokument : BwsBaznaForma
    {
    }
}
