using System;

namespace Robno
{
    /// <summary>
    /// A document of the e-delivery note screen as the state system (SEOP) knows it: the program's
    /// document, its exchange header and external id, its status there, and the texts that name
    /// it in dialogs. An empty document has no key (Fk_Dokument null or 0).
    /// </summary>
    public class EpH_SEOP_Dokument
    {
        public long? Fk_Dokument { get; set; }
        public long fk_header { get; set; }
        public int FK_Status { get; set; }
        public string Naziv_Status { get; set; } = string.Empty;
        /// <summary>
        /// Status of the note in the state system (EpH_SeopStatus by name).
        /// </summary>
        public string StatusIdExt { get; set; } = string.Empty;
        public string ExternalID { get; set; } = string.Empty;
        public Guid GuidDokumenta { get; set; } = Guid.Empty;
        public int BrojPriloga { get; set; }
        public string PODNASLOV_DOKUMENT_TEXT { get; set; } = string.Empty;
        public string VSL_BROJ_TEXT { get; set; } = string.Empty;
        public string POSILJALAC_TEXT { get; set; } = string.Empty;
        public string PRIMALAC_TEXT { get; set; } = string.Empty;
    }
}
