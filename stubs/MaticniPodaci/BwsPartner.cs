// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the partners (m_Partner).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the partners (m_Partner), as the lookup field that opens it names them.
    /// </summary>
    public class BwsPartner : BwsBaznaForma
    {
    }
}
