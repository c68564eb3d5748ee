using EpControls.Base;

namespace EpControls.Kontrole
{
    /// <summary>
    /// The button of the older screens: the program's button (EpDugmeBase).
    /// </summary>
    public class EpDugme : EpDugmeBase
    {
    }
}
