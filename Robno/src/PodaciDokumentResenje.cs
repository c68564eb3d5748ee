/*
 * Holds one document's key, name, number, date and organizational unit name as read-only values.
 * The constructor fills all five fields once and the properties only return them, so a changed
 * value needs a new instance.
 */
using System;

namespace Robno
{
    internal class PodaciDokumentResenje
    {
        long fk_dokument;
        string dokument;
        long brojdokumenta;
        DateTime datumdokumenta;
        string orgjedinica;

        /// <summary>
        /// Values are stored exactly as given, with no check for null strings.
        /// </summary>
        internal PodaciDokumentResenje(long _fk_dokument, string _dokument, long _brojdokumenta, DateTime _datumdokumenta, string _orgjedinica)
        {
            fk_dokument = _fk_dokument;
            dokument = _dokument;
            brojdokumenta = _brojdokumenta;
            datumdokumenta = _datumdokumenta;
            orgjedinica = _orgjedinica;
        }
        public long FK_DOKUMENT { get { return fk_dokument; } }
        public string DOKUMENT { get { return dokument; } }
        public long BROJDOKUMENTA { get { return brojdokumenta; } }
        public DateTime DATUMDOKUMENTA { get { return datumdokumenta; } }
        public string ORG_JEDINICA { get { return orgjedinica; } }
    }
}
