// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the routes (m_Linija).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the routes (m_Linija), as the lookup field that opens it names them.
    /// </summary>
    public class BwsLinija : BwsBaznaForma
    {
    }
}
