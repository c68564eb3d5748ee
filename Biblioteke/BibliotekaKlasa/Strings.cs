using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Fixed texts of the program.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The program's name, as the database sees its connections.
        /// </summary>
        public static string ApplicationName
        {
            get { return Application.ProductName; }
        }
    }
}
