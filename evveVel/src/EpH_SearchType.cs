namespace evveVel
{
    /// <summary>
    /// How a search text is matched: anywhere in the value, or at its start.
    /// </summary>
    public enum EpH_SearchType
    {
        Contains, StartsWith
    }
}
