/*
 * Renames DataSet tables so print code can find them by name, and supplies the VAT rates used when
 * printing invoices. The mapping class builds its rate object once in its constructor and exposes
 * it through StampaStopePDV. The rate class fixes both rates as soon as it is created.
 */
using System.Data;

namespace Robno
{
    internal class FakturisanjeStampaTableMappings
    {
        private IFakturisanjeStampaStopePDV fakturisanjeStampaStopePDV = null;
        
        internal FakturisanjeStampaTableMappings()
        {
            fakturisanjeStampaStopePDV = FakturisanjeStampaStopePDV();
        }

        /// <summary>
        /// Looks only at the column at searchColumnIndex in each table and renames the first table
        /// that matches, then returns. Each table scanned must have at least searchColumnIndex + 1
        /// columns for the lookup.
        /// </summary>
        internal void MappTableInDataSet(DataSet DS, string searchColumn, int  searchColumnIndex, string TableMappings)
        {
            for (int i = 0; i < DS.Tables.Count; i++)
            {
                if (DS.Tables[i].Columns[searchColumnIndex].ColumnName == searchColumn)
                {
                    DS.Tables[i].TableName = TableMappings;
                    return;
                }
            }
        }

        /// <summary>
        /// Renames every table that contains searchColumn, not only the first one, because break
        /// ends just the column loop for that table.
        /// </summary>
        internal void MappTableInDataSet(DataSet DS, string searchColumn, string TableMappings)
        {
            for (int i = 0; i < DS.Tables.Count; i++)
            {
                for (int j = 0; j < DS.Tables[i].Columns.Count; j++)
                {
                    if (DS.Tables[i].Columns[j].ColumnName == searchColumn)
                    {
                        DS.Tables[i].TableName = TableMappings;
                        break;
                    }
                }
            }
        }

        private IFakturisanjeStampaStopePDV FakturisanjeStampaStopePDV()
        {
            try
            {
                // A rate object whose two rates add up to 0 counts as unset and is replaced. With
                // the rates fixed here the sum is 10 + 20 = 30, so an existing object is kept.
                if (fakturisanjeStampaStopePDV == null ||
                    fakturisanjeStampaStopePDV.VecaStopa + fakturisanjeStampaStopePDV.ManjaStopa == 0)
                    fakturisanjeStampaStopePDV = new FakturisanjeStampaStopePDV(); 
            }
            catch  
            {
                fakturisanjeStampaStopePDV = new FakturisanjeStampaStopePDV();
            }
            return fakturisanjeStampaStopePDV;
        }

        internal IFakturisanjeStampaStopePDV StampaStopePDV
        {
            get
            {
                return fakturisanjeStampaStopePDV;
            }
        }
    }

    /// <summary>
    /// FakturisanjeStampaStopePDV klasa vraca stope PDV-a za stampu fakture
    /// </summary>
    public class FakturisanjeStampaStopePDV : IFakturisanjeStampaStopePDV
    {
        int manjastopa = 0;
        int vecastopa = 0;
        public FakturisanjeStampaStopePDV()
        {
            GetStope();
        }

        public int ManjaStopa
        {
            get
            {
                return manjastopa;
            }
        }

        public int VecaStopa
        {
            get
            {
                return vecastopa;
            }
        }

        private void GetStope()
        {
            manjastopa = 10;
            vecastopa = 20;
        }

    }
}
