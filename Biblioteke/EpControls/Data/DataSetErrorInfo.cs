using System.Data;

namespace EpControls.Data
{
    /// <summary>
    /// The tables a call returned together with the error it ended in. A call that fails does not
    /// throw: its message stands in ErrorMessage and the set stays empty.
    /// </summary>
    public class DataSetErrorInfo : DataSet
    {
        private string errorMessage = string.Empty;

        /// <summary>
        /// The server's message, or empty when the call went through.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value ?? string.Empty; }
        }
    }
}
