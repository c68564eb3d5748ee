using System;
using System.Collections.Generic;

namespace EpControls.Controls
{
    /// <summary>
    /// The records picked in an EpIncrementTextBasic; OPSTI_PODACI_ENUMERABLE is null when none is
    /// picked.
    /// </summary>
    public class EpIncrementValidateEventHandlerEventArgs : EventArgs
    {
        private readonly List<OpstiPodaciIncrement> izabrani;

        public EpIncrementValidateEventHandlerEventArgs(List<OpstiPodaciIncrement> izabrani)
        {
            this.izabrani = izabrani != null && izabrani.Count > 0 ? izabrani : null;
        }

        public List<OpstiPodaciIncrement> OPSTI_PODACI_ENUMERABLE
        {
            get { return izabrani; }
        }

        /// <summary>
        /// The keys of the records picked, each followed by the delimiter; with bezPoslednjeg the
        /// last delimiter is left off (keys 3 and 7 with "##" give "3##7"). No record gives "".
        /// </summary>
        public string GET_PARAMETER_ENUM_WITH_DELIMITER(string delimiter, bool bezPoslednjeg)
        {
            if (izabrani == null)
                return string.Empty;
            string rezultat = string.Empty;
            foreach (OpstiPodaciIncrement podatak in izabrani)
                rezultat += podatak.Id + delimiter;
            if (bezPoslednjeg)
                rezultat = rezultat.Substring(0, rezultat.Length - delimiter.Length);
            return rezultat;
        }
    }
}
