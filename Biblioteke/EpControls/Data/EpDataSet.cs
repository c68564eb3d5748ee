namespace EpControls.Data
{
    /// <summary>
    /// What an EpDataClient call gave: the result (a DataSet) or the error it ended in.
    /// </summary>
    public class EpDataSet
    {
        public EpDataSet(object rezultat, string greska)
        {
            Object = rezultat;
            ErrorMessage = greska ?? string.Empty;
        }

        /// <summary>
        /// The result of the call; null when it failed.
        /// </summary>
        public object Object { get; private set; }

        public string ErrorMessage { get; private set; }

        public bool IsError
        {
            get { return ErrorMessage.Length > 0; }
        }
    }
}
