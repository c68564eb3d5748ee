using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace RControls.UI.Stampa
{
    /// <summary>Starts a new mail with files attached.</summary>
    public static class CreateAttachedMail
    {
        /// <summary>Opens a new message in the system's mail program with the files attached.</summary>
        public static void RaiseOutlook(List<string> fajlovi)
        {
            string uri = "mailto:?" + string.Join("&", fajlovi.Select(f => "attach=" + System.Uri.EscapeDataString(f)));
            Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
        }
    }
}
