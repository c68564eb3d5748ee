/*
 * Holds settings a handler can adjust before rows are written in bulk: the action, a database
 * name, the destination table, the column meant to receive the bulk GUID, columns to leave out,
 * and a Cancel flag. Defaults come from field initializers and several are set again in the
 * parameterless constructor, so an object that no handler touches still has a database name, six
 * ignored column names, Kontrola as its action and an empty GUID.
 */
using Europos.PoslovneKlase;
using System.Data.SqlClient;
using System.Windows.Forms;
using BazneKontroleNew;
using BazneKlase;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using EuroposControls;
using System.Runtime.InteropServices;
using Europos;
using EuroposControls.HelperKlase;
using BibliotekaKlasa;



namespace evveVel
{
    #region EVENT ARGUMENT KLASE

    public class EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs : EventArgs
    {
        /// <summary>
        /// Kontrola ili upis izvornih podataka
        /// </summary>
        public EpH_Import_Button_Action EpAkcija { get { return epAkcija; } set { epAkcija = value; } }
        /// <summary>
        /// Ime baze za koju APP kod ima defsdaultnu proceduru.
        /// </summary>
        public string EpImeBaze { get { return epImeBaze; } set { epImeBaze = value; } }
        /// <summary>
        /// Both names start empty, so neither names a table or column until someone sets them.
        /// </summary>
        public string EpDestinationTableName { get { return epDestinationTableName; } set { epDestinationTableName = value; } }

        public string EpBulkGuidColumnName { get { return epBulkGuidColumnName; } set { epBulkGuidColumnName = value; } }
        /// <summary>
        /// The setter is internal, so only code in this assembly can assign the GUID; handlers
        /// elsewhere read Guid.Empty until that happens.
        /// </summary>
        public System.Guid EpBulkGuid { get { return epBulkGuid; } internal set { epBulkGuid = value; } }

        public System.Collections.Generic.List<string> EpIgnoreColumns { get { return epIgnoreColumns; } set { epIgnoreColumns = value; } }
        public bool Cancel { get { return cancel; } set { cancel = value; } }

        EpH_Import_Button_Action epAkcija = EpH_Import_Button_Action.Kontrola;
        string epImeBaze = "Galromex";

        string epDestinationTableName = "";
        string epBulkGuidColumnName = "";
        /// <summary>
        /// Starts null, but the constructor always replaces it with a new list, so each instance
        /// has its own list; a handler may add names or assign another list, null included.
        /// </summary>
        System.Collections.Generic.List<string> epIgnoreColumns = null;
        System.Guid epBulkGuid = System.Guid.Empty;

        /// <summary>
        /// False both here and in the constructor; handlers can set it.
        /// </summary>
        bool cancel = false;

        public EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs()
        {
            //Da izbjegnemo situaciju da se import datotece kada APP kod ne podesava ove parametre, postavljamo default vrijednosti:
            epImeBaze = "Galromex";
            epIgnoreColumns = new List<string> { "RowStatus", "ErrorMessage", "Oznaci", "Pk_id", "DaliGreska", "Fk_Bulk" };
            cancel = false;
            epBulkGuid = System.Guid.Empty;
        }
    }

    #endregion

}
