using System.Windows.Forms;

namespace Albeno.Windows.Controls.GalromexDialogs
{
    /// <summary>
    /// The message dialogs of the Galromex screens; they are the program's common dialogs.
    /// </summary>
    public static class PorukaDlg
    {
        /// <summary>
        /// Shows an error message.
        /// </summary>
        public static void PrikaziGresku(string poruka)
        {
            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(poruka);
        }

        /// <summary>
        /// Shows an information message.
        /// </summary>
        public static void PrikaziInfoPoruku(string poruka)
        {
            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(poruka);
        }

        /// <summary>
        /// Asks a yes/no question; Yes is the default button.
        /// </summary>
        public static DialogResult PrikaziDialogPitanjeDaNe(string pitanje)
        {
            return Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(pitanje);
        }
    }
}
