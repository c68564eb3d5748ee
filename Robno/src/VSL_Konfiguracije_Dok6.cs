namespace Robno
{
    /// <summary>
    /// Kind of a setting of a document kind (VSL) in the goods document entry, as the server
    /// numbers it (sp_Dok6_VSL_Konfiguracije, column Tip).
    /// </summary>
    public enum VSL_Konfiguracije_Dok6 : int
    {
    }
}
