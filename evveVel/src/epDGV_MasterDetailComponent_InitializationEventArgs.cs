/*
 * Carries the result of a master/detail grid setup as event data. It holds the grid, the detail
 * column list, the has-details, is-expanded, row-type, main-filter and ID main-filter columns, and
 * the aggregate column names, matching the parameters of
 * EpH_MasterDetailGridSortHelper_Initialization. All of these are set in the constructor, and only
 * the grid is read-only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    public class EpDGV_MasterDetailComponent_InitializationEventArgs : EventArgs
    {
        private bool xIsOk = false;
        private DataGridView xDGV;

 
        public EpDGV_MasterDetailComponent_InitializationEventArgs(bool isOk, DataGridView dgv, EpMasterDetailDGVColumnDataList masterDetailColumnsList, DataGridViewColumn xHasDetailsColumn, DataGridViewColumn xIsExpandedColumn, DataGridViewColumn xTipRedaColumn,
            DataGridViewColumn xMAIN_FILTER_COLUMN, DataGridViewColumn xID_MAIN_FILTER_COLUMN, List<string> xAGGREGATE_COLUMNS_LIST)
        {
            
            xIsOk = isOk;
            xDGV = dgv;
            this.XMASTER_DETAIL_COLUMNS_LIST = masterDetailColumnsList;
            this.XHasDetailsColumn = xHasDetailsColumn;
            this.XIsExpandedColumn = xIsExpandedColumn;
            this.XTipRedaColumn = xTipRedaColumn;

            this.XMAIN_FILTER_COLUMN = xMAIN_FILTER_COLUMN;
            this.XID_MAIN_FILTER_COLUMN = xID_MAIN_FILTER_COLUMN;
           this.XAGGREGATE_COLUMNS_LIST = xAGGREGATE_COLUMNS_LIST;
        }



        public DataGridView XDGV { get
            {
                return xDGV;
            }
        }

        public EpMasterDetailDGVColumnDataList XMASTER_DETAIL_COLUMNS_LIST { get; set; }
        public DataGridViewColumn XHasDetailsColumn { get; set; }
        public DataGridViewColumn XIsExpandedColumn { get; set; }
        public DataGridViewColumn XTipRedaColumn { get; set; }


        public DataGridViewColumn XMAIN_FILTER_COLUMN { get; set; }
        public DataGridViewColumn XID_MAIN_FILTER_COLUMN { get; set; }
      

        public List<string> XAGGREGATE_COLUMNS_LIST { get; set; } 
        /// <summary>
        /// Not set by the constructor, so it stays null until something assigns it.
        /// </summary>
        public string XTOTAL_CAPTION { get; set; }


        /// <summary>
        /// Starts as the flag passed to the constructor; receivers can change it afterwards.
        /// </summary>
        public bool IsOk
        {
            get
            {
                return xIsOk;
            }
            set { xIsOk = value; }
         }

     
    }
}
