// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the organisational units (m_OrgJedinica).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the organisational units (m_OrgJedinica), as the lookup field that opens it names them.
    /// </summary>
    public class BwsOrgJedinica : BwsBaznaForma
    {
    }
}
