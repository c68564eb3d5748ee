namespace Robno
{
    /// <summary>
    /// Statuses of a document in the state e-delivery note system, by the names the system gives
    /// them (the document's StatusIdExt).
    /// </summary>
    public enum EpH_SeopStatus
    {
        REZERVISAN,
        POSLATO,
        VREDNOVANJE,
        KOMISIJSKI_PRIJEM,
        Delivered,
        Received,
        A1,
        A3,
    }
}
