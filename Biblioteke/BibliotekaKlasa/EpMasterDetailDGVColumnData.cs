using System.Drawing;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A detail column of a master-detail grid and the colour its cells are painted in.
    /// </summary>
    public class EpMasterDetailDGVColumnData
    {
        public EpMasterDetailDGVColumnData(DataGridViewColumn kolona, Color boja)
        {
            XDetailColumn = kolona;
            XDetailColumnColor = boja;
        }

        public DataGridViewColumn XDetailColumn { get; private set; }
        public Color XDetailColumnColor { get; private set; }

        public string XDetailColumnDataPropertyName
        {
            get { return XDetailColumn.DataPropertyName; }
        }
    }
}
