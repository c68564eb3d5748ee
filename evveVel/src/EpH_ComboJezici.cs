namespace evveVel
{
    /// <summary>
    /// Combo box of languages; its items are EpH_Jezik_Podatak.
    /// </summary>
    public class EpH_ComboJezici : EpH_ComboBox
    {
    }
}
