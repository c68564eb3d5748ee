using System.Collections.Generic;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The detail columns of a master-detail grid.
    /// </summary>
    public class EpMasterDetailDGVColumnDataList : List<EpMasterDetailDGVColumnData>
    {
    }
}
