// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser of
// the financial transactions (f_FinTransakcijaZaglavlje).
namespace MaticniPodaci
{
    /// <summary>
    /// Chooser of the financial transactions (f_FinTransakcijaZaglavlje), as the lookup field that opens it names them.
    /// </summary>
    public class BwsFinTransakcija : BwsBaznaForma
    {
    }
}
