namespace evveVel
{
    /// <summary>
    /// How an aggregate column of a grouped grid is totalled.
    /// </summary>
    public enum EpAggregationType
    {
        Sum, EP_SUM
    }
}
