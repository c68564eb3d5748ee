/*
 * Saves and restores each user's grid column layouts through stored procedures. EpH_SetDGVColumns
 * first raises EpAlternateLayoutColumnsList so the screen can limit the layout to data-bound
 * columns. It then registers the grid under its number and applies each saved row, matched by
 * column name. Setting XOwner hooks FormClosing, where the kept columns of every registered grid
 * are written back with one procedure call per column. Rows are keyed by the active user, the
 * owner form's name and the grid number; with no owner set, the form name sent is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Keeps the user's layout of a screen's grids (order, width and visibility of the columns):
    /// EpH_SetDGVColumns applies the saved layout of a grid, and the layout of every grid so
    /// registered is saved when the owner form closes. A grid is known by the owner form's name and
    /// the number the screen gives it.
    /// </summary>
    public class EpH_LayoutHelperComponent : Component, ISupportInitialize
    {
        /// <summary>
        /// Both dictionaries are keyed by grid number. Registering the same number again replaces
        /// the grid and its flag, and both are read again on closing.
        /// </summary>
        private readonly Dictionary<int, DataGridView> gridovi = new Dictionary<int, DataGridView>();
        private readonly Dictionary<int, bool> bezDodatnihKolona = new Dictionary<int, bool>();
        private Form xOwner = null;

        public EpH_LayoutHelperComponent()
        {
        }

        public EpH_LayoutHelperComponent(IContainer container)
        {
            container.Add(this);
        }

        public event EpH_LayoutAlternateColumnsListEventHandler EpAlternateLayoutColumnsList;

        public Form XOwner
        {
            get { return xOwner; }
            set
            {
                // Unhooking before hooking means setting the same form twice leaves a single
                // handler, and a replaced form no longer saves through this component.
                if (xOwner != null) xOwner.FormClosing -= XOwner_FormClosing;
                xOwner = value;
                if (xOwner != null) xOwner.FormClosing += XOwner_FormClosing;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Applies the saved layout to grid number indeks (0 for a screen's only grid) and saves its layout when the owner
        /// closes.
        /// </summary>
        public void EpH_SetDGVColumns(DataGridView dgv, int indeks = 0)
        {
            EpH_LayoutAlternateColumnsListEventArgs e = new EpH_LayoutAlternateColumnsListEventArgs(dgv, indeks);
            EpAlternateLayoutColumnsList?.Invoke(this, e);
            // The grid is registered before the saved layout is read, so it is still saved on
            // closing when the reading fails.
            gridovi[indeks] = dgv;
            bezDodatnihKolona[indeks] = e.BEZ_DODATNIH_KOLONA;

            try
            {
                DataTable dt = Class1.VratiTabelu("sp_VratiLayoutKolonaGrida", Parametri(indeks));
                foreach (DataRow red in dt.Rows)
                {
                    // Saved columns that no longer exist, or that BEZ_DODATNIH_KOLONA leaves out,
                    // are skipped.
                    DataGridViewColumn kolona = Kolone(indeks).FirstOrDefault(k => k.Name == red["NazivKolone"].ToString());
                    if (kolona == null) continue;
                    kolona.Width = red["Sirina"].AspToInt32();
                    kolona.Visible = red["Vidljiva"].AspToBoolean();
                    int mesto = red["Mesto"].AspToInt32();
                    // A saved place past the current column count is ignored: with 5 columns,
                    // Mesto 5 leaves the column where it is, while its width and visibility still
                    // apply.
                    if (mesto < dgv.Columns.Count) kolona.DisplayIndex = mesto;
                }
            }
            catch (Exception ex)
            {
                // Errors go only to debug output, so a missing procedure or connection leaves the
                // designer's layout in place.
                System.Diagnostics.Debug.WriteLine("sp_VratiLayoutKolonaGrida: " + ex.Message);
            }
        }

        private void XOwner_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (int indeks in gridovi.Keys)
            {
                // Each grid has its own try, so one failing grid does not stop the others from
                // saving; within a grid, a failure stops its remaining columns.
                try
                {
                    foreach (DataGridViewColumn kolona in Kolone(indeks))
                    {
                        using (SqlCommand cmd = new SqlCommand("sp_InsUpdLayoutKolonaGrida", Setuj.epConn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddRange(Parametri(indeks));
                            cmd.Parameters.Add("@NazivKolone", SqlDbType.NVarChar, 128).Value = kolona.Name;
                            cmd.Parameters.Add("@Mesto", SqlDbType.Int).Value = kolona.DisplayIndex;
                            cmd.Parameters.Add("@Sirina", SqlDbType.Int).Value = kolona.Width;
                            cmd.Parameters.Add("@Vidljiva", SqlDbType.Bit).Value = kolona.Visible;
                            // The shared connection is opened only if it was closed and is closed
                            // again afterwards, so a connection the program already holds open
                            // stays open.
                            bool otvorena = Setuj.epConn.State == ConnectionState.Open;
                            if (!otvorena) Setuj.epConn.Open();
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            finally
                            {
                                if (!otvorena) Setuj.epConn.Close();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("sp_InsUpdLayoutKolonaGrida: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The grid's columns the layout keeps: all of them, or only those bound to data.
        /// </summary>
        private IEnumerable<DataGridViewColumn> Kolone(int indeks)
        {
            // With the flag unset, every column is kept. With it set, only columns that have a
            // DataPropertyName are kept, so columns a screen adds at run time are neither saved
            // nor restored.
            return gridovi[indeks].Columns.Cast<DataGridViewColumn>().Where(k => !bezDodatnihKolona[indeks] || k.DataPropertyName.Length > 0);
        }

        /// <summary>
        /// A new array is built on each call because a SqlParameter can belong to only one
        /// command's parameter collection.
        /// </summary>
        private SqlParameter[] Parametri(int indeks)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@Kor_Id", SqlDbType.Int) { Value = Europos.Init.AktivanKorisnik.ID },
                new SqlParameter("@NazivForme", SqlDbType.NVarChar, 128) { Value = xOwner != null ? xOwner.Name : string.Empty },
                new SqlParameter("@IndeksGrida", SqlDbType.Int) { Value = indeks }
            };
        }
    }
}
