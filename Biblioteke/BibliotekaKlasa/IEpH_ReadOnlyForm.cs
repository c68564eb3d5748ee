namespace BibliotekaKlasa
{
    /// <summary>
    /// A form that can be opened for reading only; its parts then change no data.
    /// </summary>
    public interface IEpH_ReadOnlyForm
    {
        bool IsReadOnly { get; }
    }
}
