namespace BibliotekaKlasa
{
    /// <summary>
    /// The answer to a received e-delivery note.
    /// </summary>
    public class Application_Response_Data
    {
        public App_Response_Type type { get; set; }
    }
}
