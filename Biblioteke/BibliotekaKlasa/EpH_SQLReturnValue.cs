using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// What a stored procedure call gave: its data set, or the error it ended with (empty when it
    /// succeeded).
    /// </summary>
    public class EpH_SQLReturnValue
    {
        public DataSet DATA_SET { get; set; } = new DataSet();
        public string ERROR_MESSAGE { get; set; } = string.Empty;
    }
}
