using BazneKlase;

namespace Robno
{
    public partial class Dok6_IzmenaKalkulacijaDokumenta : BaznaForma
    {
    }
}
