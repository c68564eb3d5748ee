namespace Europos.DomenskiModel
{
    /// <summary>
    /// The name of a domain object as it is kept in the database.
    /// </summary>
    public class NazivDomenskogObjekta
    {
        /// <summary>
        /// The name as written originally.
        /// </summary>
        public string Originalni { get; set; } = string.Empty;
    }
}
