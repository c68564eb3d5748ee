namespace Europos.UI
{
    /// <summary>
    /// Outcome of one write as a screen reports it: the message, the return value of the write
    /// (1 when it failed) and the number of errors.
    /// </summary>
    public class Errors
    {
        public Errors(string message, int returnValue, int errorCount)
        {
            Message = message;
            ReturnValue = returnValue;
            ErrorCount = errorCount;
        }

        /// <summary>
        /// The message of the write; empty when it went through without one.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// 1 when the write failed, 0 when it went through.
        /// </summary>
        public int ReturnValue { get; }

        /// <summary>
        /// The number of errors the write met.
        /// </summary>
        public int ErrorCount { get; }
    }
}
