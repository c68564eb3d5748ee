/*
 * Manages three parts of the form. First, a list of entries with name, description and comment
 * columns, bound to DTM_IZO_OPM_DET_5: rows can be added, deleted or cleared after confirmation,
 * fields are validated before writing, and controls switch between browse and edit states. Second,
 * document attachments: previewing decodes a base64 record from the database into XImage, writes
 * it to the temp folder through ByteArrayToFile and starts that file, and adding opens an entry
 * popup and then reloads the document. Third, it builds an EpH_SEOP_Dokument from the current ULP
 * grid row and resolves the DataTables behind three binding sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using BibliotekaKlasa;
using BazneKlase;
using RControls;
using evveVel;
using Europos.Windows.Controls.HubieDialogs;
using Europos.Windows.Controls;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        #region IzmeneZaOpasneMaterije
        /// <summary>
        /// Fills the split button's context menu with a header, a separator and two items. Each
        /// item is built from an EpH_CustomPodatak whose ID is also the lexeme id used for its
        /// caption. Every added entry gets the Tag "EX".
        /// </summary>
        private void butObrisi_IZO_DET_5_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            EpH_CustomPodatak customPodatak = null;
            EpH_ContextStripMenuItem menuKontrol;
            EpH_ContextStripMenuHeader menuHeder = null;

            #region Obrisi sav sadrzaj unete opasne materije
            menuHeder = new EpH_ContextStripMenuHeader(2183);

            menuHeder.Tag = "EX";
            e.XContectMenu.Items.Add(menuHeder);

            ToolStripSeparator sep1 = new ToolStripSeparator();
            sep1.Tag = "EX";
            e.XContectMenu.Items.Add(sep1); 
            #endregion

            customPodatak = new EpH_CustomPodatak();
            customPodatak.ID = 7377;
            // Naziv and DodatniPodatak1 both receive the same localized text for the item.
            customPodatak.Naziv = customPodatak.DodatniPodatak1 = GetTextLekseme(7377);

            menuKontrol = new EpH_ContextStripMenuItem(customPodatak);
            menuKontrol.Tag = "EX";
            e.XContectMenu.Items.Add(menuKontrol);

            customPodatak = new EpH_CustomPodatak();
            customPodatak.ID = 16608;
            customPodatak.Naziv = customPodatak.DodatniPodatak1 = GetTextLekseme(16608);

            menuKontrol = new EpH_ContextStripMenuItem(customPodatak);
            menuKontrol.Tag = "EX";
            e.XContectMenu.Items.Add(menuKontrol);
        }

        /// <summary>
        /// Checks the entry fields before a row is written into the list. Only the name field is
        /// required here. On failure, one message lists each missing field as lexeme text plus the
        /// field's label, and the first failing control gets focus. Returns true when nothing is
        /// missing.
        /// </summary>
        private bool GetMozeUpisUListu_IZO_OPM_5()
        {
            bool uspesno = true;
            // The message starts with a header text, and each missing field is appended on its own
            // line.
            string xPorukaDgv = GetTekstPoruke(4350) + "\n";

            List<Control> ListControlErr = new List<Control>();
            List<IEpH_Control> ImaGreske = new List<IEpH_Control>();

            try
            {
                if (tbNaziv_OM_IZO_DET_5.Text.EpH_IsNullOrWhiteSpace())
                {
                    xPorukaDgv += GetTextLekseme(485) + "-" + tbNaziv_OM_IZO_DET_5.XAssociatedLabel.Text + "\n";
                    ListControlErr.Add(tbNaziv_OM_IZO_DET_5);
                    uspesno = false;
                }
            }
            catch (Exception) { }

            if (!uspesno)
            {
                PorukaDlg.PrikaziInfoPoruku(xPorukaDgv);

                if (ListControlErr.Count > 0)
                {
                    try
                    {
                        // Both Select and Focus are called so the failing field becomes the active
                        // control. Errors here are ignored because focusing is only a convenience.
                        ListControlErr[0].Select();
                        ListControlErr[0].Focus();
                    }
                    catch { }
                }
            }

            return uspesno;
        }

        /// <summary>
        /// After a Yes answer, clears every row of the bound table and blanks the entry controls.
        /// An empty grid shows an error message instead of the question.
        /// </summary>
        private void DeleteAllRowsLocal_IZO_OPM_5()
        {
            try
            {
                if (DGV_OPM_IZO_DET_5 != null)
                {
                    if (DTM_IZO_OPM_DET_5 != null)
                    {
                        if (DGV_OPM_IZO_DET_5.Rows.Count > 0)
                        {
                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8549)) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The flag is raised before the controls are blanked and the table
                                // cleared, and lowered once both are done.
                                SuppressCurrentCellChange = true;

                                AnulirajKontrole_OpasneMaterije();

                                // Clearing the DataTable empties the grid through its binding.
                                // Refresh then redraws it.
                                DTM_IZO_OPM_DET_5.Clear();
                                DGV_OPM_IZO_DET_5.Refresh();

                                SuppressCurrentCellChange = false;
                            }
                        }
                        else
                        {
                            PorukaDlg.PrikaziGresku(GetTekstPoruke(3764));
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// After confirmation, deletes only the grid's current row from the bound table. It then
        /// moves the current cell to row 0 in the first displayed column. If that move throws, the
        /// entry controls are blanked instead.
        /// </summary>
        private void DeleteRowLocal_IZO_OPM_5()
        {
            try
            {
                if (DGV_OPM_IZO_DET_5 != null)
                {
                    if (DTM_IZO_OPM_DET_5 != null)
                    {
                        if (DGV_OPM_IZO_DET_5.Rows.Count > 0)
                        {
                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8548)) == System.Windows.Forms.DialogResult.Yes)
                            {
                                DataTable dtm = DTM_IZO_OPM_DET_5;

                                // The row is located through the grid row's DataRowView, so the
                                // removed DataRow is the one behind the current grid row even when
                                // the grid order differs from the table order.
                                DataRowView drw_cur = DGV_OPM_IZO_DET_5.CurrentRow.DataBoundItem as DataRowView;

                                if (drw_cur != null)
                                {
                                    if (drw_cur.Row != null)
                                    {
                                        dtm.Rows.Remove(drw_cur.Row);
                                    }
                                }

                                try
                                {
                                    // For example, after deleting the only row the grid has no
                                    // rows, this call throws, and the catch clears the entry
                                    // controls.
                                    DGV_OPM_IZO_DET_5.EpH_SetSpecificRow(0, DGV_OPM_IZO_DET_5.FirstDisplayedCell.OwningColumn.Index);
                                }
                                catch
                                {
                                    AnulirajKontrole_OpasneMaterije();
                                }

                                DGV_OPM_IZO_DET_5.Refresh();
                            }
                        }
                        else
                        {
                            PorukaDlg.PrikaziGresku(GetTekstPoruke(3764));
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends a new DataRow, whose fields start at the column defaults, and moves the current
        /// cell to the last grid row in the first displayed column. Errors while moving the cell
        /// are ignored, and the new row stays added.
        /// </summary>
        private void InsertRowLocal_IZO_OPM_5()
        {
            try
            {
                if (DGV_OPM_IZO_DET_5 != null)
                {
                    if (DTM_IZO_OPM_DET_5 != null)
                    {
                        DataTable dtm = DTM_IZO_OPM_DET_5;
                        DataRow drw_noviRed = dtm.NewRow();

                        dtm.Rows.Add(drw_noviRed);

                        DGV_OPM_IZO_DET_5.Refresh();

                        try
                        {
                            DGV_OPM_IZO_DET_5.EpH_SetSpecificRow(DGV_OPM_IZO_DET_5.RowCount - 1, DGV_OPM_IZO_DET_5.FirstDisplayedCell.OwningColumn.Index);
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the section between browsing and editing. With editMode true, the three text
        /// fields accept input, the grid and its add, change and delete buttons are disabled, the
        /// write and cancel buttons are enabled, and the form's main Save and Cancel buttons are
        /// blocked with a message on use. False reverses every one of these assignments.
        /// </summary>
        private void SrediKontrole_IZO_OPM_5(bool editMode)
        {
            try
            {
                SetBlockInput_IZO_OPM_5(!editMode);
            }
            catch { }

            // The chained assignment gives all four controls the same value.
            butObrisi_IZO_DET_5.Enabled =
            butIzmena_IZO_DET_5.Enabled =
            butDodajNovi_IZO_DET_5.Enabled =
            DGV_OPM_IZO_DET_5.Enabled = !editMode;

            butPonisti.EpH_BlockInput = 
            butPonisti.XPrikaziPorukuOnBlockInput =
            butSacuvaj.EpH_BlockInput =
            butSacuvaj.XPrikaziPorukuOnBlockInput = editMode;

            butPonisti_IZO_DET_5.Enabled =
            butUpisi_IZO_DET_5.Enabled = editMode;
        }

        /// <summary>
        /// Blocks or unblocks the three text fields together. The caller passes the negation of
        /// editMode.
        /// </summary>
        private void SetBlockInput_IZO_OPM_5(bool blockInput)
        {
            tbNaziv_OM_IZO_DET_5.EpH_BlockInput =
            tbOpis_OM_IZO_DET_5.EpH_BlockInput =
            tbKomentar_OM_IZO_DET_5.EpH_BlockInput = blockInput;
        }

        /// <summary>
        /// Before painting, if the grid has rows but no current row, makes the painted cell's row
        /// current. When a header is painted (RowIndex -1), row 0 is used instead. Header cells are
        /// then painted dark, and cells of the three text columns get a crimson tooltip mark that
        /// matches the double-click handler below.
        /// </summary>
        private void DGV_OPM_IZO_DET_5_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv_OPM = sender as DataGridView;

            if (dgv_OPM.CurrentRow == null)
            {
                if (dgv_OPM.Rows.Count > 0)
                {
                    try
                    {
                        dgv_OPM.EpH_SetSpecificRow((e.RowIndex < 0 ? 0 : e.RowIndex), e.ColumnIndex);
                    }
                    catch
                    {
                        // If making a row current fails, the custom painting below is skipped for
                        // this cell.
                        return;
                    }
                }
            }

            if (e.RowIndex < 0)
            {
                dgv_OPM.EpH_CustomPaintColumnHeaderDark(e, MHL_OPM_IZO_DET_5);
            }
            else
            {
                if (dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OPM_Naziv.Name ||
                   dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OPM_Opis.Name ||
                   dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OPM_Komentar.Name)
                {
                    dgv_OPM.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                }
            }
        }

        /// <summary>
        /// Double-clicking a cell in one of the three text columns opens a modal form with the
        /// cell's full text. This happens only when the text, measured in the cell's font, is wider
        /// than the column. For example, with a 120 px column, text measuring 200 px opens the form
        /// and text measuring 90 px does nothing. Header clicks (index -1) are ignored.
        /// </summary>
        private void DGV_OPM_IZO_DET_5_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv_OPM = sender as DataGridView;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OPM_Naziv.Name ||
                    dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OPM_Opis.Name ||
                    dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_OPM_Komentar.Name)
                {
                    DataGridViewCell cell = dgv_OPM.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    if (TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        // The using block disposes the tooltip form once ShowDialog returns.
                        using (EpH_DataGridViewToolTipForm tf = new EpH_DataGridViewToolTipForm(cell))
                        {
                            tf.ShowDialog(this);
                        }
                    }
                }
            }
        }
        #endregion

        #region DogadjajiZaKontrole

        /// <summary>
        /// Shared Leave handler for the text fields. Outside design time and outside Pregled mode,
        /// it passes the binding source's current row to PopuniKontrole_OpasneMaterije and then
        /// calls EndEdit to commit pending edits to that row.
        /// </summary>
        private void tb_IZO_DET_5_ALL_Leave(object sender, EventArgs e)
        {
            // UsageMode is Designtime while the form is open in the designer, so the handler does
            // nothing there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {

                if (TekuciModForme != ModForme.Pregled)
                {
                    DataRowView drw_cur = BS_DGV_IZO_OPM.Current as DataRowView;
                    PopuniKontrole_OpasneMaterije(drw_cur);

                    BS_DGV_IZO_OPM.EndEdit();
                }
            }
        }

        /// <summary>
        /// Runs only in Izmena mode with bound data. If the checkbox is cleared while rows exist,
        /// asks for confirmation. Yes blanks the controls and clears all rows, and No puts the
        /// check back so the checkbox state matches the existing rows.
        /// </summary>
        private void chkOpasneMaterijeValidate(object sender)
        {
            if (TekuciModForme == ModForme.Izmena)
            {
                if (BS_DGV_IZO_OPM.DataSource != null)
                {
                    bool checkBox = chkOpasneMaterije_IZO_DET_1.Checked;

                    if (BS_DGV_IZO_OPM.Count > 0 && !checkBox)
                    {
                        if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8552)) == System.Windows.Forms.DialogResult.Yes)
                        {
                            SuppressCurrentCellChange = true;
                            AnulirajKontrole_OpasneMaterije();

                            DTM_IZO_OPM_DET_5.Clear();
                            SuppressCurrentCellChange = false;
                        }
                        else
                        {
                            chkOpasneMaterije_IZO_DET_1.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the check only for a single left click and never in Pregled mode or at design time.
        /// Toggling the checkbox from the keyboard does not raise MouseUp, so it does not reach
        /// this handler.
        /// </summary>
        private void chkOpasneMaterije_IZO_DET_1_MouseUp(object sender, MouseEventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (TekuciModForme != ModForme.Pregled)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 1)
                    {
                        chkOpasneMaterijeValidate(chkOpasneMaterije_IZO_DET_1);
                    }
                }
            }
        }

        /// <summary>
        /// Both attachment buttons only forward to the methods below, which check the form mode
        /// themselves.
        /// </summary>
        private void butATT_IZO_DET_1_Preview_Click(object sender, EventArgs e)
        {
            PreviewPovezaniDokument();
        }

        private void butATT_IZO_DET_1_Add_Click(object sender, EventArgs e)
        {
            AddPovezaniDokument();
        }
        #endregion

        #region DokumentAttachment
        /// <summary>
        /// Previews an attachment only in Pregled mode with a current attachment row. It takes
        /// fk_attachment from that row and reads the Podatak column of the matching record as text.
        /// That text is decoded from base64 into XImage, with XImageName taken from Naziv. The
        /// bytes are written to the temp folder and the resulting file is started.
        /// </summary>
        private void PreviewPovezaniDokument()
        {
            if (TekuciModForme == ModForme.Pregled)
            {
                if (DGV_ATT_IZO_DET_1 != null)
                {
                    if (DGV_ATT_IZO_DET_1.Rows.Count > 0)
                    {
                        if (DGV_ATT_IZO_DET_1.CurrentRow != null)
                        {
                            string tempPath = "";

                            // These are reset first so that a failed load leaves XImage null: no
                            // file is then written, the path stays empty, MozePreview returns
                            // false and the previous attachment is not reopened.
                            XImage = null;
                            XImageName = "";

                            try
                            {
                                DataRowView drw = BS_DGV_IZO_ATT.Current as DataRowView;
                                if (drw != null)
                                {
                                    object imgData = null;

                                    Int64 xFkDoc = drw["fk_attachment"].AspToInt64();

                                    string query = @"SELECT CAST(Podatak AS NVARCHAR(MAX)) AS Podatak
                                    FROM [Hubie_MM].[dbo].[mm_DocumentAttachment]
                                    WHERE Pk_Id = " + xFkDoc;

                                    try
                                    {
                                        // Rows[0][0] is the Podatak value cast to NVARCHAR. A
                                        // missing row or invalid base64 throws, and the exception
                                        // is swallowed, so nothing opens and no message appears.
                                        imgData = Convert.FromBase64String(EpControls.Data.epDataObjects.VratiTableExecuteText_Konekcija(query, "Hubie_MM").Rows[0][0].ToString());

                                        if (imgData != null && imgData != DBNull.Value)
                                        {
                                            XImage = (byte[])imgData;
                                            XImageName = drw["Naziv"].ToString();
                                        }
                                    }
                                    catch { }

                                    try
                                    {
                                        if (XImage != null) { tempPath = ByteArrayToFile(); }

                                        // Any exception from writing the file or starting it is
                                        // shown as an error message.
                                        if (MozePreview(tempPath))
                                        {
                                            System.Diagnostics.Process prc = null;
                                            prc = System.Diagnostics.Process.Start(tempPath);
                                        }
                                    }
                                    catch (Exception ex) { PorukaDlg.PrikaziGresku(ex.Message); }
                                }
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // An empty attachment grid shows message 1023. A null grid, or any mode
                        // other than Pregled, shows the message id configured for the Add button's
                        // blocked input.
                        PorukaDlg.PrikaziGresku(GetTekstPoruke(1023));
                    }
                }
                else
                {
                    PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butATT_IZO_DET_1_Add.XIdPorukeOnBlockInput));
                }
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butATT_IZO_DET_1_Add.XIdPorukeOnBlockInput));
            }
        }

        /// <summary>
        /// Works only in Pregled mode when a current document with a positive Fk_Dokument exists.
        /// It opens the attachment entry popup for that document id and then calls
        /// Fill_IZO_Konkretan to reload. A Fk_Dokument of zero or less shows message 1023.
        /// </summary>
        private void AddPovezaniDokument()
        {
            if (TekuciModForme == ModForme.Pregled)
            {
                if (CURRENT_IZO != null)
                {
                    if (CURRENT_IZO.Fk_Dokument.AspToInt64() > 0)
                    {
                        PopUpUnosDocumentAttachemnt(CURRENT_IZO.Fk_Dokument.AspToInt64());
                        Fill_IZO_Konkretan();
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(GetTekstPoruke(1023));
                    }
                }
                else
                {
                    PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butATT_IZO_DET_1_Add.XIdPorukeOnBlockInput));
                }
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butATT_IZO_DET_1_Add.XIdPorukeOnBlockInput));
            }
        }

        /// <summary>
        /// Returns true only for a non-empty path that exists on disk. The empty string that
        /// ByteArrayToFile returns on failure therefore gives false.
        /// </summary>
        private bool MozePreview(string documentPath)
        {
            bool retVal = true;

            if (!(documentPath.Length > 0))
            {
                return false;
            }
            else if (!File.Exists(documentPath))
            {
                return false;
            }

            return retVal;
        }

        /// <summary>
        /// Writes XImage into the temp folder as "temp_" plus the file-name part of XImageName and
        /// returns the full path. It returns "" when the name is empty, the bytes are missing, the
        /// write fails, or the resolved path falls outside the temp folder. For example, XImageName
        /// "C:\docs\plan.pdf" becomes "&lt;temp&gt;\temp_plan.pdf", and a file already there with
        /// that name is overwritten.
        /// </summary>
        public string ByteArrayToFile()
        {
            string fullPath = "";

            bool imaže = true;
            string tempPath = System.IO.Path.GetTempPath();
            if (XImageName == null)
            {
                imaže = false;
            }
            if (!(XImageName.Length > 0))
            {
                imaže = false;
            }

            if (imaže)
            {
                string fileName = System.IO.Path.GetFileName(XImageName);
                // GetTempPath returns a path ending in a directory separator, so plain
                // concatenation produces a valid file path.
                fullPath = tempPath + "temp_" + fileName;

                // GetFileName drops any directory part. The full-path prefix comparison then
                // rejects any name that would still resolve outside the temp folder. A name ending
                // in a separator gives an empty file name and is also rejected.
                if (fileName.Length == 0 ||
                    !System.IO.Path.GetFullPath(fullPath).StartsWith(System.IO.Path.GetFullPath(tempPath), StringComparison.OrdinalIgnoreCase))
                {
                    return "";
                }

                // The temp directory is created if it does not exist, so WriteAllBytes has a
                // folder to write into.
                bool exists = System.IO.Directory.Exists(tempPath);

                if (!exists)
                    System.IO.Directory.CreateDirectory(tempPath);

                if (XImage != null)
                {
                    try
                    {
                        System.IO.File.WriteAllBytes(fullPath, XImage);
                    }
                    catch
                    {
                        fullPath = "";
                    }
                }
                else
                {
                    fullPath = "";
                }
            }

            return fullPath;
        }
        #endregion

        #region ULP
        /// <summary>
        /// Every read rebuilds a new object from the grid, so changes made to the returned object
        /// are not written back and two reads return different instances.
        /// </summary>
        EpH_SEOP_Dokument CURRENT_ULP
        {
            get
            {
                return Get_CURRENT_ULP();
            }
        }

        /// <summary>
        /// Reads each value of DGV_ULP's current row by column name. With no current row, or any
        /// failure (such as a null cell value or malformed guid text), it returns an empty
        /// EpH_SEOP_Dokument rather than null. A partly filled object is discarded, because retval
        /// is assigned only after every field is read.
        /// </summary>
        EpH_SEOP_Dokument Get_CURRENT_ULP()
        {
            EpH_SEOP_Dokument retval = new EpH_SEOP_Dokument();

            try
            {
                if (DGV_ULP.CurrentRow != null)
                {
                    EpH_SEOP_Dokument ULP_dok = new EpH_SEOP_Dokument();
                    ULP_dok.Fk_Dokument = DGV_ULP.CurrentRow.Cells[kULP_FK_Dokument.Name].Value.AspToInt64();

                    ULP_dok.FK_Status = DGV_ULP.CurrentRow.Cells[kULP_FK_Status.Name].Value.AspToInt32();
                    ULP_dok.Naziv_Status = DGV_ULP.CurrentRow.Cells[kULP_Naziv_Status.Name].Value.ToString();
                    ULP_dok.StatusIdExt = DGV_ULP.CurrentRow.Cells[kULP_StatusIdExt.Name].Value.ToString();
                    ULP_dok.ExternalID = DGV_ULP.CurrentRow.Cells[kULP_ExternalID.Name].Value.ToString();

                    ULP_dok.fk_header = DGV_ULP.CurrentRow.Cells[kULP_FK_Header.Name].Value.AspToInt64();

                    // Empty or whitespace guid text becomes Guid.Empty. Any other text must parse
                    // as a Guid, otherwise the whole read falls back to the empty object.
                    ULP_dok.GuidDokumenta =
                       DGV_ULP.CurrentRow.Cells[kULP_GuidDokumenta.Name].Value.ToString().EpH_IsNullOrWhiteSpace() ? Guid.Empty :
                       new Guid(DGV_ULP.CurrentRow.Cells[kULP_GuidDokumenta.Name].Value.ToString());

                    ULP_dok.BrojPriloga = DGV_ULP.CurrentRow.Cells[kULP_BrojPriloga.Name].Value.AspToInt32();

                    // The subtitle joins the document number, the sender as "[code] name" and the
                    // receiver the same way, for example "<2843 text> 15 <20477 text> : [100] Name
                    // <10104 text> : [200] Name". The next three fields hold the same pieces
                    // separately.
                    ULP_dok.PODNASLOV_DOKUMENT_TEXT = GetTextLekseme(2843) + " " +
                    DGV_ULP.CurrentRow.Cells[kULP_BrojDokumenta.Name].Value.ToString() +
                       " " + GetTextLekseme(20477) /*Posiljalac*/ + " : [" + DGV_ULP.CurrentRow.Cells[kULP_Sifra_Posiljalac.Name].Value.ToString() + "] " +
                       DGV_ULP.CurrentRow.Cells[kULP_Naziv_Posiljalac.Name].Value.ToString() + " " +
                       GetTextLekseme(10104) /*Primalac*/ + " : [" + DGV_ULP.CurrentRow.Cells[kULP_Sifra_OJ_Prijem.Name].Value.ToString() + "] " +
                       DGV_ULP.CurrentRow.Cells[kULP_Naziv_OJ_Prijem.Name].Value.ToString();

                    ULP_dok.VSL_BROJ_TEXT = GetTextLekseme(2843) + " " + DGV_ULP.CurrentRow.Cells[kULP_BrojDokumenta.Name].Value.ToString();

                    ULP_dok.POSILJALAC_TEXT = GetTextLekseme(20477) /*Posiljalac*/ + " : [" + DGV_ULP.CurrentRow.Cells[kULP_Sifra_Posiljalac.Name].Value.ToString() + "] " +
                       DGV_ULP.CurrentRow.Cells[kULP_Naziv_Posiljalac.Name].Value.ToString();

                    ULP_dok.PRIMALAC_TEXT = GetTextLekseme(10104) /*Primalac*/ + " : [" + DGV_ULP.CurrentRow.Cells[kULP_Sifra_OJ_Prijem.Name].Value.ToString() + "] " +
                       DGV_ULP.CurrentRow.Cells[kULP_Naziv_OJ_Prijem.Name].Value.ToString();

                    retval = ULP_dok;
                }
            }
            catch { }

            return retval;
        }

        /// <summary>
        /// Each of these three properties takes the binding source's DataSource as a DataSet and
        /// picks the table named by DataMember. If the source is not a DataSet, or any step throws,
        /// a new empty DataTable is returned, which is not bound to any grid.
        /// </summary>
        DataTable DTM_ULP_DOK
        {
            get { try { return ((BS_DGV_ULP.DataSource as DataSet).Tables[BS_DGV_ULP.DataMember]); } catch { return new DataTable(); } }
        }

        DataTable DTM_ULP_DOK_DET_0
        {
            get { try { return ((BS_DGV_ULP_KONKRETAN.DataSource as DataSet).Tables[BS_DGV_ULP_KONKRETAN.DataMember]); } catch { return new DataTable(); } }
        }

        DataTable DTM_ULP_ART_DET_1
        {
            get { try { return ((BS_DGV_ULP_ART.DataSource as DataSet).Tables[BS_DGV_ULP_ART.DataMember]); } catch { return new DataTable(); } }
        }
        #endregion
    }
}
