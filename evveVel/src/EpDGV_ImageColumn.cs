using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Image column of the EpH_ grids, built in one call from its header, width and data property.
    /// </summary>
    public class EpDGV_ImageColumn : DataGridViewImageColumn
    {
        public EpDGV_ImageColumn()
        {
        }

        public EpDGV_ImageColumn(string headerText, int width, string dataPropertyName)
        {
            HeaderText = headerText;
            Width = width;
            DataPropertyName = dataPropertyName;
            Name = dataPropertyName;
        }
    }
}
