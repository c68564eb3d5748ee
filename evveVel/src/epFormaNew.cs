using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Base of the newer data-entry screens.
    /// </summary>
    public class epFormaNew : BaznaForma
    {
    }
}
