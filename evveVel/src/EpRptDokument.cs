namespace evveVel
{
    /// <summary>
    /// Base of the document printing screens: a report screen, with its "please wait" panel and
    /// the call that fills a data set from a stored procedure.
    /// </summary>
    public class EpRptDokument : EpRptForm
    {
    }
}
