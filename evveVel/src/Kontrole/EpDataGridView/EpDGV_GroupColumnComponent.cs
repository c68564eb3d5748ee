/*
 * Hides and shows a grid's column groups for the COLLAPSE switch, and remembers which columns it
 * hid so that only those are shown again. Setting COLLAPSE, or ending designer initialisation,
 * runs Primeni. Primeni first restores the remembered columns, then, when COLLAPSE is on, hides
 * the visible non-heading columns of each group. Between BeginInit and EndInit a COLLAPSE change
 * is only stored, so the order in which the designer assigns properties doesn't matter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel.Kontrole.EpDataGridView
{
    /// <summary>
    /// Collapses and expands the column groups of a grid. A group is what an EpDGV_TextBoxColumn
    /// heads through EpDGV_TextBoxColumnHeader: the columns from XPrvaKolona to
    /// XPoslednjaKolona. With COLLAPSE only the heading column of each group stays shown; clearing
    /// it shows the columns that were shown before.
    /// </summary>
    public class EpDGV_GroupColumnComponent : Component, ISupportInitialize
    {
        /// <summary>
        /// Holds only the columns this component hid itself, so columns hidden by other code stay
        /// hidden on expand.
        /// </summary>
        private readonly List<DataGridViewColumn> sakrivene = new List<DataGridViewColumn>();
        /// <summary>
        /// While true, a COLLAPSE change waits for EndInit.
        /// </summary>
        private bool inicijalizacija = false;

        public EpDGV_GroupColumnComponent()
        {
        }

        public EpDGV_GroupColumnComponent(IContainer container)
        {
            // Adding the component to the container sites it on the form and lets the container
            // dispose it.
            container.Add(this);
        }

        private DataGridView dGV = null;
        [DefaultValue(null)]
        public DataGridView DGV
        {
            get { return dGV; }
            set { dGV = value; }
        }

        private bool cOLLAPSE = false;
        [DefaultValue(false)]
        public bool COLLAPSE
        {
            get { return cOLLAPSE; }
            set
            {
                cOLLAPSE = value;
                if (!inicijalizacija)
                    Primeni();
            }
        }

        private void Primeni()
        {
            if (dGV == null)
                return;
            // A remembered column that now belongs to another grid, or to none, is left untouched.
            foreach (DataGridViewColumn kolona in sakrivene)
            {
                if (kolona.DataGridView == dGV)
                    kolona.Visible = true;
            }
            sakrivene.Clear();
            if (!cOLLAPSE)
                return;
            foreach (DataGridViewColumn c in dGV.Columns)
            {
                EpDGV_TextBoxColumn glava = c as EpDGV_TextBoxColumn;
                if (glava == null || glava.XHeaderTexts == null)
                    continue;
                // Example: a heading with XPrvaKolona 2 and XPoslednjaKolona 5 in a 4-column grid
                // hides only columns 2 and 3, because the loop stops at Columns.Count.
                for (int i = glava.XPrvaKolona; i <= glava.XPoslednjaKolona && i < dGV.Columns.Count; i++)
                {
                    DataGridViewColumn kolona = dGV.Columns[i];
                    // Skipping columns that are already hidden keeps them out of sakrivene, so
                    // expanding doesn't show them.
                    if (i < 0 || kolona == glava || !kolona.Visible)
                        continue;
                    kolona.Visible = false;
                    sakrivene.Add(kolona);
                }
            }
        }

        public void BeginInit()
        {
            inicijalizacija = true;
        }

        public void EndInit()
        {
            inicijalizacija = false;
            Primeni();
        }
    }
}
