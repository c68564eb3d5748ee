namespace evveVel
{
    /// <summary>
    /// Kind of number an aggregate column of a grouped grid holds.
    /// </summary>
    public enum EpAggregationDataType
    {
        Float, EP_DECIMAL_KOLICINA3
    }
}
