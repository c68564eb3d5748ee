namespace BibliotekaKlasa
{
    /// <summary>
    /// The answer sent to the e-delivery note system for a received note: accepted, rejected, or
    /// the goods physically received.
    /// </summary>
    public enum App_Response_Type
    {
        ACCEPTED,
        REJECTED,
        FizickiPrijem
    }
}
