namespace Europos.DomenskiModel
{
    /// <summary>
    /// A domain object that has a name.
    /// </summary>
    public class DomenskiObjekatNaziv
    {
        /// <summary>
        /// The object's name.
        /// </summary>
        public NazivDomenskogObjekta Naziv { get; set; } = new NazivDomenskogObjekta();
    }
}
