namespace BibliotekaKlasa
{
    /// <summary>
    /// Keeps the controls that float over a form. The screens hold one but call none of its
    /// members.
    /// </summary>
    public class EpH_FloatingControlManager
    {
    }
}
