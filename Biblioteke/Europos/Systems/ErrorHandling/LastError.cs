using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Europos.Systems.ErrorHandling
{
    /// <summary>
    /// Writes the program's errors to the Application event log.
    /// </summary>
    public static class LastError
    {
        /// <summary>
        /// Writes the exception, with its stack, to the event log.
        /// </summary>
        public static void LogErrorUEventLog(Exception ex)
        {
            LogErrorUEventLog(ex.ToString());
        }

        /// <summary>
        /// Writes the text to the event log as an error. Logging never stops the program: where the
        /// log cannot be written (no rights to register the source), the entry is dropped.
        /// </summary>
        public static void LogErrorUEventLog(string poruka)
        {
            try
            {
                EventLog.WriteEntry(Application.ProductName, poruka, EventLogEntryType.Error);
            }
            catch (Exception)
            {
            }
        }
    }
}
