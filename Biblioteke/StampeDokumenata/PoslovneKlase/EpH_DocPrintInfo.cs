namespace StampeDokumenata.PoslovneKlase
{
    /// <summary>
    /// What is known of a document's print. The e-delivery-note screen imports its members but uses
    /// none.
    /// </summary>
    public class EpH_DocPrintInfo
    {
    }
}
