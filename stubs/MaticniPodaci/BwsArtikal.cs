// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the articles (m_Artikal).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the articles (m_Artikal), as the lookup field that opens it names them.
    /// </summary>
    public class BwsArtikal : BwsBaznaForma
    {
    }
}
