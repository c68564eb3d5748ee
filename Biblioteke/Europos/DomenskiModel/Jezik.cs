namespace Europos.DomenskiModel
{
    /// <summary>
    /// A language of the program's captions, with its culture.
    /// </summary>
    public class Jezik
    {
        /// <summary>
        /// The culture name of the language (e.g. sr-Latn-RS).
        /// </summary>
        public string NazivKulture { get; set; } = string.Empty;
    }
}
