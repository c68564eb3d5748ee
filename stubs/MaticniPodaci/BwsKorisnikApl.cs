// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the program's users (s_KorisnikApl).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the program's users (s_KorisnikApl), as the lookup field that opens it names them.
    /// </summary>
    public class BwsKorisnikApl : BwsBaznaForma
    {
    }
}
