// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the suppliers (m_Partner, the fields' group 653).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the suppliers (m_Partner, the fields' group 653), as the lookup field that opens it names them.
    /// </summary>
    public class BwsPartnerFKSt8_F : BwsBaznaForma
    {
    }
}
