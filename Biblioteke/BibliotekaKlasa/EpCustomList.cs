using System;
using System.Collections.Generic;
using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A list of the program's data items that fills itself from query results. Lists of a
    /// particular kind override FillCustomList with their own reading of the rows.
    /// </summary>
    [Serializable]
    public class EpCustomList<T> : List<T>
    {
        /// <summary>
        /// Appends one item a row; an item that is an IEpH_CustomPodatak reads its row itself.
        /// </summary>
        public virtual void FillCustomList(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                T item = Activator.CreateInstance<T>();
                IEpH_CustomPodatak podatak = item as IEpH_CustomPodatak;
                if (podatak != null)
                {
                    podatak.SetCustomPodatak(dr);
                }
                this.Add(item);
            }
        }

        /// <summary>
        /// Fills the list from a main table and a table of details; by default only the main table
        /// is read.
        /// </summary>
        public virtual void FillCustomList(DataTable dt, DataTable dtDetalji)
        {
            FillCustomList(dt);
        }
    }
}
