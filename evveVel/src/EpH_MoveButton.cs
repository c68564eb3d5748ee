namespace evveVel
{
    /// <summary>
    /// Record navigation button (first, previous, next, last).
    /// </summary>
    public class EpH_MoveButton : EpH_Button
    {
    }
}
