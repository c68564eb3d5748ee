namespace evveVel
{
    /// <summary>
    /// Marks put in the Tag of a column's header cell or cell style for the grids' painting and
    /// export: Red marks a required column, Decimal a decimal number column, Kolona_Bulk a column
    /// the bulk import writes.
    /// </summary>
    public enum EpH_ExportToAnyTagState
    {
        Red,
        Decimal,
        Kolona_Bulk
    }
}
