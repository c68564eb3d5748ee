namespace BibliotekaKlasa
{
    /// <summary>
    /// The error of one step of a batch job; a critical error stops the batch.
    /// </summary>
    public class EpH_ErrorObject
    {
        public string ErrorMessage { get; set; } = string.Empty;
        public bool IsCritical { get; set; }
    }
}
