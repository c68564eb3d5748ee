// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the workers (m_radnik, the field's unit as its group).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the workers (m_radnik, the field's unit as its group), as the lookup field that opens it names them.
    /// </summary>
    public class BwsRadnik : BwsBaznaForma
    {
    }
}
