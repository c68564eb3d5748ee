using System;
using System.Collections.Generic;
using System.Linq;

namespace Robno
{
    /// <summary>
    /// Checks shared by the actions on documents of the state e-delivery note system.
    /// </summary>
    public static class EpH_SeopActionHelper
    {
        /// <summary>
        /// True when the document's status (StatusIdExt, by name, in any case) is one of the
        /// allowed ones; otherwise false with the reason, naming the action, in Poruka.
        /// </summary>
        public static bool EpH_ProveriDozvoljeneStatuse(string Akcija, string StatusIdExt, List<EpH_SeopStatus> Dozvoljeni, out string Poruka)
        {
            EpH_SeopStatus status;
            bool dozvoljeno = Enum.TryParse((StatusIdExt ?? string.Empty).Trim(), true, out status) && Dozvoljeni.Contains(status);
            Poruka = dozvoljeno
                ? string.Empty
                : Akcija + ": status dokumenta " + StatusIdExt + " ne dozvoljava akciju (" + string.Join(", ", Dozvoljeni.Select(s => s.ToString())) + ").";
            return dozvoljeno;
        }
    }
}
