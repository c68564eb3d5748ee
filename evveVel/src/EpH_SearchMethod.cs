namespace evveVel
{
    /// <summary>
    /// When an auto-complete search runs: Increment searches again on every keystroke.
    /// </summary>
    public enum EpH_SearchMethod
    {
        Increment
    }
}
