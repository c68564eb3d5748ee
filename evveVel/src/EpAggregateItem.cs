using System.Drawing;

namespace evveVel
{
    /// <summary>
    /// A column of a grouped grid that is totalled in the group rows: the column (by data
    /// property name), how and as what it is totalled, the decimal places shown and the colour of
    /// its total cells.
    /// </summary>
    public class EpAggregateItem
    {
        public EpAggregateItem(string columnName, EpAggregationType aggregationType, EpAggregationDataType dataType,
            int minBrojDecimala, int brojDecimala, bool uUkupnomRedu, Color boja)
        {
            ColumnName = columnName;
            AggregationType = aggregationType;
            DataType = dataType;
            MinBrojDecimala = minBrojDecimala;
            BrojDecimala = brojDecimala;
            UUkupnomRedu = uUkupnomRedu;
            Boja = boja;
        }

        public string ColumnName { get; private set; }

        public EpAggregationType AggregationType { get; private set; }

        public EpAggregationDataType DataType { get; private set; }

        /// <summary>
        /// Fewest decimal places shown.
        /// </summary>
        public int MinBrojDecimala { get; private set; }

        /// <summary>
        /// Most decimal places shown.
        /// </summary>
        public int BrojDecimala { get; private set; }

        /// <summary>
        /// Whether the column is also totalled in the total row.
        /// </summary>
        public bool UUkupnomRedu { get; private set; }

        public Color Boja { get; private set; }
    }
}
