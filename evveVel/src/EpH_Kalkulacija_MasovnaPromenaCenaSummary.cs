/*
 * Shows a caller-supplied DataTable in a grid inside a borderless dialog, and returns Yes when the
 * user confirms with Izbor or Cancel otherwise. The data constructor stores the table and header
 * texts. OnLoad then adds items to the grid context menu, creates the columns, runs one
 * column-width pass and binds the table last. Users tick rows in the check column through
 * DGV_CellClick, and the grid context menu can check or uncheck all rows or export to Excel. The
 * split button offers copy and export to Excel, text, CSV and XML, each refused with a message
 * when the grid is empty. The form handles its own dragging, maximizing and edge resizing through
 * the header panel and WM_NCHITTEST, and its resize overrides keep Naziv and Opis fitted to the
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using Albeno;
using Albeno.Forme;
using Albeno.Windows.Controls.GalromexDialogs;

namespace evveVel
{
    /// <summary>
    /// Borderless, resizable confirmation dialog that shows the rows of a given DataTable with a
    /// check column, copy and export functions, and Yes or Cancel as its result.
    /// </summary>
    public class EpH_Kalkulacija_MasovnaPromenaCenaSummary : BaznaForma
    {
        /// <summary>
        /// Sent with HT_CAPTION so that a press on panData acts like a press on a title bar.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption area; panData_MouseDown sends it as the wParam of
        /// WM_NCLBUTTONDOWN.
        /// </summary>
        private const int HT_CAPTION = 0x2;

        /// <summary>
        /// Win32 SendMessage delivers the message to the window procedure and waits for it to
        /// return; in this class it is called only from panData_MouseDown.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Releases the mouse capture that the press on panData gave this thread, so the caption
        /// message sent next can start the system move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        #region Dispose
        /// <summary>
        /// Only the components container is disposed here, and only when disposing is true, which
        /// means an explicit Dispose call rather than finalization; the base form's disposal always
        /// runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                //dispose
                components.Dispose();
            }
            //dispose
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer generisan code
        /// <summary>
        /// Builds and places the child controls. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs bracket all property setting, so the controls apply it
        /// as one batch. LAYOUT is tied to this form and EXPORT to DGV here, and the column layout
        /// and export calls later in the class rely on those links.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.butOk = new evveVel.EpH_Button();
            this.butIzlaz = new evveVel.EpH_Button();
            this.panDGV = new evveVel.EpH_PanelPodlogaLite();
            this.DGV = new evveVel.EpDataGridView();
            this.panData = new evveVel.EpH_PanelPodlogaLite();
            this.butClose = new evveVel.EpH_ButtonImage();
            this.butMaximize = new evveVel.EpH_ButtonImage();
            this.TLP = new evveVel.EpH_TableLayoutPanel();
                        this.butFunkcije = new evveVel.EpH_SplitButton(this.components);
            // 

            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.panDGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.panData.SuspendLayout();
            this.TLP.SuspendLayout();
            this.SuspendLayout();

            this.LAYOUT.XOwner = this;
                        this.EXPORT.DGV = this.DGV;

            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.LightSkyBlue;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butOk.EpH_BlockInput = false;
            this.butOk.EpH_CustomPaintLight = true;
            this.butOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butOk.ForeColor = System.Drawing.Color.White;
            this.butOk.Location = new System.Drawing.Point(289, 5);
            this.butOk.Name = "butOk";
            this.butOk.pIdLexeme = ((long)(9));
            this.butOk.Size = new System.Drawing.Size(193, 43);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "&Izbor";
            this.butOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.TextAlternative = "";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.XButtonImage = null;
            this.butOk.XCustomPaintBackColor = System.Drawing.Color.LightSeaGreen;
            this.butOk.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Enabled;
            this.butOk.XEpH_InputState = BibliotekaKlasa.EpH_InputState.NotSet;
            this.butOk.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butOk.XIdPorukeOnBlockInput = 3371;
            this.butOk.XLockedImage = null;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // butIzlaz
            // 
            this.butIzlaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butIzlaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzlaz.EpH_BlockInput = false;
            this.butIzlaz.EpH_CustomPaintLight = true;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(488, 5);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pIdLexeme = ((long)(10));
            this.butIzlaz.Size = new System.Drawing.Size(203, 43);
            this.butIzlaz.TabIndex = 1;
            this.butIzlaz.Text = "&Izlaz";
            this.butIzlaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butIzlaz.TextAlternative = "";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.XButtonImage = null;
            this.butIzlaz.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.butIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Enabled;
            this.butIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.NotSet;
            this.butIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butIzlaz.XIdPorukeOnBlockInput = 3371;
            this.butIzlaz.XLockedImage = null;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // panDGV
            // 
            this.panDGV.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.White;
            this.panDGV.Controls.Add(this.DGV);
            this.panDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV.EpH_BlockInput = false;
            this.panDGV.EpH_IsValueRequired = false;
            this.panDGV.EpH_Value = null;
            this.panDGV.EpHeaderHeight = 24;
            this.panDGV.Location = new System.Drawing.Point(3, 42);
            this.panDGV.Margin = new System.Windows.Forms.Padding(3, 25, 3, 3);
            this.panDGV.Name = "panDGV";
            this.panDGV.Padding = new System.Windows.Forms.Padding(3, 25, 3, 3);
            this.panDGV.Size = new System.Drawing.Size(694, 364);
            this.panDGV.TabIndex = 6;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV.AutoGenerateColumns = false;
            this.DGV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV.ColumnHeadersHeight = 34;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(196)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.GridColor = System.Drawing.Color.DarkGray;
            this.DGV.Location = new System.Drawing.Point(3, 25);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(688, 336);
            this.DGV.TabIndex = 0;
            this.DGV.TabStop = false;
            this.DGV.XCustomPaint = true;
            this.DGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.DGV.SizeChanged += new System.EventHandler(this.DGV_ALL_SizeChanged);
            this.DGV.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_CellPainting);
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            this.DGV.Resize += new System.EventHandler(this.DGV_ALL_Resize);
            // 
            // panData
            // 
            this.panData.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Gray;
            this.panData.Controls.Add(this.butClose);
            this.panData.Controls.Add(this.butMaximize);
            this.panData.Controls.Add(this.panDGV);
            this.panData.Controls.Add(this.TLP);
            this.panData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panData.EpH_BlockInput = false;
            this.panData.EpH_IsValueRequired = false;
            this.panData.EpH_Value = null;
            this.panData.EpHeaderHeight = 40;
            this.panData.Location = new System.Drawing.Point(0, 0);
            this.panData.Margin = new System.Windows.Forms.Padding(0);
            this.panData.Name = "panData";
            this.panData.Padding = new System.Windows.Forms.Padding(3, 42, 3, 3);
            this.panData.Size = new System.Drawing.Size(700, 460);
            this.panData.TabIndex = 3;
            this.panData.DoubleClick += new System.EventHandler(this.panData_DoubleClick);
            this.panData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panData_MouseDown);
            // 
            // butClose
            // 
            this.butClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.butClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.EpH_BlockInput = false;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.ForeColor = System.Drawing.Color.Black;
            this.butClose.Location = new System.Drawing.Point(666, 8);
            this.butClose.Name = "butClose";
            this.butClose.pIdLexeme = ((long)(0));
            this.butClose.Size = new System.Drawing.Size(25, 23);
            this.butClose.TabIndex = 30;
            this.butClose.TabStop = false;
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.TextAlternative = "";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.XButtonImage = global::evveVel.Properties.Resources.AspCloseWhite;
            this.butClose.XCustomPaintBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butClose.XDrawBorder = false;
            this.butClose.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Enabled;
            this.butClose.XEpH_InputState = BibliotekaKlasa.EpH_InputState.NotSet;
            this.butClose.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.butClose.XIdPorukeOnBlockInput = 3371;
            this.butClose.XLockedImage = null;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // butMaximize
            // 
            this.butMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.butMaximize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butMaximize.EpH_BlockInput = false;
            this.butMaximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMaximize.ForeColor = System.Drawing.Color.Black;
            this.butMaximize.Location = new System.Drawing.Point(640, 8);
            this.butMaximize.Name = "butMaximize";
            this.butMaximize.pIdLexeme = ((long)(0));
            this.butMaximize.Size = new System.Drawing.Size(25, 23);
            this.butMaximize.TabIndex = 31;
            this.butMaximize.TabStop = false;
            this.butMaximize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butMaximize.TextAlternative = "";
            this.butMaximize.UseVisualStyleBackColor = false;
            this.butMaximize.XButtonImage = global::evveVel.Properties.Resources.AspMaximizeWhite;
            this.butMaximize.XCustomPaintBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butMaximize.XDrawBorder = false;
            this.butMaximize.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Enabled;
            this.butMaximize.XEpH_InputState = BibliotekaKlasa.EpH_InputState.NotSet;
            this.butMaximize.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.butMaximize.XIdPorukeOnBlockInput = 3371;
            this.butMaximize.XLockedImage = null;
            this.butMaximize.Click += new System.EventHandler(this.butMaximize_Click);
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 5;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 199F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.TLP.Controls.Add(this.butFunkcije, 0, 0);
            this.TLP.Controls.Add(this.butOk, 3, 0);
            this.TLP.Controls.Add(this.butIzlaz, 4, 0);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TLP.EpH_BlockInput = false;
            this.TLP.EpH_IsValueRequired = false;
            this.TLP.EpH_Value = null;
            this.TLP.Location = new System.Drawing.Point(3, 406);
            this.TLP.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.TLP.Name = "TLP";
            this.TLP.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.TLP.RowCount = 1;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.Size = new System.Drawing.Size(694, 51);
            this.TLP.TabIndex = 4;
            this.TLP.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.TLP_CellPaint);
            // 
            // butFunkcije
            // 
            this.butFunkcije.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butFunkcije.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butFunkcije.EpH_BlockInput = false;
            this.butFunkcije.EpH_CustomPaintLight = true;
            this.butFunkcije.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFunkcije.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butFunkcije.ForeColor = System.Drawing.Color.White;
            this.butFunkcije.Location = new System.Drawing.Point(3, 5);
            this.butFunkcije.Name = "butFunkcije";
            this.butFunkcije.pIdLexeme = ((long)(1085));
            this.butFunkcije.Size = new System.Drawing.Size(201, 43);
            this.butFunkcije.TabIndex = 8;
            this.butFunkcije.TabStop = false;
            this.butFunkcije.Text = "Funkcije";
            this.butFunkcije.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFunkcije.TextAlternative = "";
            this.butFunkcije.UseVisualStyleBackColor = false;
            this.butFunkcije.XButtonImage = null;
            this.butFunkcije.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.ToolStripMenuItemsBold;
            this.butFunkcije.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Enabled;
            this.butFunkcije.XEpH_InputState = BibliotekaKlasa.EpH_InputState.NotSet;
            this.butFunkcije.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.None;
            this.butFunkcije.XIdPorukeOnBlockInput = 3371;
            this.butFunkcije.XLockedImage = null;
            this.butFunkcije.XSplitArrowLocation = BibliotekaKlasa.EpH_SplitButtonArrowLocation.Right;
            this.butFunkcije.EpSplitButtonToolStripMenuItemAdd += new evveVel.EpH_SplitButtonToolStripMenuItemEventHandler(this.butFunkcije_EpSplitButtonToolStripMenuItemAdd);
            this.butFunkcije.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butFunkcije_EpContextStripMenuItemClick);
            // 
            // EpH_Kalkulacija_MasovnaPromenaCenaSummary
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.CancelButton = this.butIzlaz;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.ControlBox = false;
            this.Controls.Add(this.panData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KoristimLayoutDGV_Helper = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 460);
            this.Name = "EpH_Kalkulacija_MasovnaPromenaCenaSummary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.panDGV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.panData.ResumeLayout(false);
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Kontruktori
        /// <summary>
        /// The table is only stored here and is bound in OnLoad, after the columns exist. A blank
        /// header keeps the default caption, while the panel text is always set.
        /// </summary>
        public EpH_Kalkulacija_MasovnaPromenaCenaSummary(DataTable podaci, string headerText, string panelText)
            : this()
        {
            // Only the reference is kept, so the grid later binds to this same DataTable instance,
            // not to a copy.
            this.PODACI = podaci;

            if (!headerText.EpH_IsNullOrWhiteSpace())
            {
                this.labNaslovText = headerText;
                this.panData.SetHeaderText(headerText);
            }

            this.panDGV.SetHeaderText(panelText);
        }
        #endregion Kontruktori

        #region Deklaracije

        /// <summary>
        /// Izbor button in TLP column 3, with DialogResult Yes; butIzlaz sits in column 4 and is
        /// also the form's CancelButton.
        /// </summary>
        private evveVel.EpH_Button butOk;
        private evveVel.EpH_Button butIzlaz;
        private evveVel.EpH_PanelPodlogaLite panDGV;
        private evveVel.EpDataGridView DGV;
        private evveVel.EpH_PanelPodlogaLite panData;
        private evveVel.EpH_TableLayoutPanel TLP;
        private evveVel.EpH_ButtonImage butClose;
        private evveVel.EpH_ButtonImage butMaximize;
        private evveVel.EpH_SplitButton butFunkcije;

        /// <summary>
        /// Created in InitializeComponent and handed to the split button's constructor; Dispose
        /// releases it.
        /// </summary>
        private IContainer components = null;
        
        private bool SuppressCurrentCellChange = false;

        /// <summary>
        /// Empty until FormatDGV adds Naziv and Opis. Resize events that arrive earlier, including
        /// those raised while InitializeComponent sizes the grid, therefore change no columns.
        /// </summary>
        private List<DataGridViewColumn> EpH_FillColumnsList = new List<DataGridViewColumn>();

        /// <summary>
        /// Stays null when the parameterless constructor is used, and FillDGV then leaves the grid
        /// unbound.
        /// </summary>
        private DataTable PODACI = null;
        
        private string labNaslovText = "";

        /// <summary>
        /// The column fields stay null until FormatDGV runs in OnLoad, and the grid event and menu
        /// handlers that read them expect OnLoad to have run.
        /// </summary>
        EpDGV_TextBoxColumn kDGV_Id = null;
        EpDGV_TextBoxColumn kDGV_Fk_ID = null;
        /// <summary>
        /// Check column bound to the data property "Oznaci"; that name is also what the toggle and
        /// the check-all and uncheck-all calls receive.
        /// </summary>
        EpDGV_CheckBoxColumn kDGV_Oznaci = null;
        EpDGV_TextBoxColumn kDGV_Sifra_ID = null;
        EpDGV_TextBoxColumn kDGV_Naziv_ID = null;
        EpDGV_TextBoxColumn kDGV_Opis = null;
        
        #endregion Deklaracije

        #region Metode

        /// <summary>
        /// The data constructor chains here through : this(), so the controls exist before it sets
        /// the table and header texts.
        /// </summary>
        public EpH_Kalkulacija_MasovnaPromenaCenaSummary()
        {
            //
            // Required for Windows Form Designer support
            //  Win Form Design , init Componente neke
            InitializeComponent();
            // The result starts as None. Izbor sets Yes, while Izlaz, the close button and Escape
            // (through CancelButton) set Cancel, and the caller receives that value.
            this.DialogResult = DialogResult.None;
        }

        #region Load Dispose FormSet
        protected override void OnLoad(EventArgs e)
        {
            //on load
            base.OnLoad(e);

            // Replaces the designer's back colour (243,244,245) with (241,242,243); the 2 px
            // padding leaves a strip of this colour between panData and the frame that OnPaint
            // draws.
            this.BackColor = Color.FromArgb(0xF1, 0xF2, 0xF3);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Padding = new Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;

            // The context menu is built first, then the columns, then the width pass, and the data
            // is bound last. This order means binding finds its columns already in place.
            FormatDGV_ContextMenu_Dodatno();

            //formatiranje dgv-ja
            FormatDGV();

            // One Fill/None pass fits Naziv and Opis to the starting width before any data is
            // bound.
            OnResizeBegin(EventArgs.Empty);
            // Calling the pair directly also runs the base handlers, so any ResizeBegin and
            // ResizeEnd subscribers get these events once at load even though the user has not
            // resized anything.
            OnResizeEnd(EventArgs.Empty);

            //punim podatke u dgv
            FillDGV();
        }
        
        /// <summary>
        /// While the form is resizing, Naziv and Opis switch to Fill so they take up the change in
        /// width. OnResizeEnd sets them back to None, so they keep that width and the user can
        /// still resize them by hand.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            if(EpH_FillColumnsList != null)
            {
                foreach(DataGridViewColumn Item in EpH_FillColumnsList)
                {
                    // In Fill mode the grid shares the spare width among these columns by
                    // FillWeight, and MinimumWidth stops each from going below its starting width.
                    Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }

            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            if (EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn Item in EpH_FillColumnsList)
                {
                    // None keeps each column at the width it had at the end of the Fill step.
                    Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                }
            }

            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Maximize and restore change the size without raising ResizeBegin or ResizeEnd. For that
        /// reason every Resize and SizeChanged also runs the Fill/None pair.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Fill is switched on before base.OnResize, so the layout that base.OnResize starts
            // already resizes these columns in Fill mode.
            this.OnResizeBegin(e);
            base.OnResize(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The base call runs first so the grid has taken its new size before OnResizeEnd sets
            // Naziv and Opis back to None.
            base.OnSizeChanged(e);
            this.OnResizeEnd(e);
        }

        /// <summary>
        /// The grid's own Resize and SizeChanged are passed to the form's handlers, so the columns
        /// are re-fitted even when only docking changes the grid's size.
        /// </summary>
        private void DGV_ALL_Resize(object sender, EventArgs e)
        {
            // These calls also raise the form's Resize and SizeChanged events even when only the
            // grid changed size.
            OnResize(e);
        }

        private void DGV_ALL_SizeChanged(object sender, EventArgs e)
        {
            OnSizeChanged(e);
        }

        private void FormatDGV_ContextMenu_Dodatno()
        {
            EpH_ContextStripMenuItemBase epContextStripMenuItem = null;
            EpH_ContextStripMenuHeaderBase epContextStripMenuHeader = null;
            ToolStripSeparator toolStripSeparator = null;
            EpH_CustomPodatak epCustomPodatak = null;

            // Set by the lookup below; the item at this index is the existing Excel entry with ID
            // 166431.
            int Index = -1;

            //EXCEL
            Index = this.DGV_ContextMenu.EpH_GetContextStripMenuItemIndex(166431);
            // Renumbering the existing Excel item to 47451 sends its clicks to the _RAW case in
            // DGV_ContextMenu_ItemClicked.
            this.DGV_ContextMenu.Items[Index].CUSTOM_PODATAK.ID = 47451;

            epCustomPodatak = new EpH_CustomPodatak();
            epCustomPodatak.ID = 166438;
            // The chained assignment puts the same label text into both Naziv and DodatniPodatak1.
            epCustomPodatak.DodatniPodatak1 = epCustomPodatak.Naziv = GetTextLekseme(16643);
            epContextStripMenuItem = new EpH_ContextStripMenuItemBase(epCustomPodatak);
            epContextStripMenuItem.Tag = "FNC";
            // Looking up 47451 returns the renumbered item's position, so Insert places the new
            // formatted-Excel item directly above it.
            this.DGV_ContextMenu.Items.Insert(this.DGV_ContextMenu.EpH_GetContextStripMenuItemIndex(47451), epContextStripMenuItem);
            //

            toolStripSeparator = new ToolStripSeparator();
            // The separator, header and two items below are appended at the end of the menu and
            // tagged "DOD", while the inserted Excel item is tagged "FNC".
            toolStripSeparator.Tag = "DOD";
            this.DGV_ContextMenu.Items.Add(toolStripSeparator);

            epContextStripMenuHeader = new EpH_ContextStripMenuHeaderBase(4478);
            epContextStripMenuHeader.Tag = "DOD";
            this.DGV_ContextMenu.Items.Add(epContextStripMenuHeader);

            toolStripSeparator = new ToolStripSeparator();
            toolStripSeparator.Tag = "DOD";
            this.DGV_ContextMenu.Items.Add(toolStripSeparator);

            //Check
            epCustomPodatak = new EpH_CustomPodatak();
            // Each added item's ID is used twice: as the lexeme ID for its label and as its case
            // in DGV_ContextMenu_ItemClicked.
            epCustomPodatak.ID = 4794;
            epCustomPodatak.Naziv = this.GetTextLekseme(4794);
            epContextStripMenuItem = new EpH_ContextStripMenuItemBase(epCustomPodatak);
            epContextStripMenuItem.Image = global::evveVel.Properties.Resources.AspOkRed;
            epContextStripMenuItem.Tag = "DOD";
            this.DGV_ContextMenu.Items.Add(epContextStripMenuItem);
            //

            //UnCheck
            epCustomPodatak = new EpH_CustomPodatak();
            epCustomPodatak.ID = 7505;
            epCustomPodatak.Naziv = this.GetTextLekseme(7505);
            epContextStripMenuItem = new EpH_ContextStripMenuItemBase(epCustomPodatak);
            epContextStripMenuItem.Image = global::evveVel.Properties.Resources.AspDeleteRed;
            epContextStripMenuItem.Tag = "DOD";
            this.DGV_ContextMenu.Items.Add(epContextStripMenuItem);
            //

            //prikacinjanje eventova za nove stavke
            this.DGV_ContextMenu.ItemClicked += new ToolStripItemClickedEventHandler(DGV_ContextMenu_ItemClicked);

            this.DGV_ContextMenu.Opening += new CancelEventHandler(DGV_ContextMenu_Opening);
        }

        private void DGV_ContextMenu_Opening(object sender, CancelEventArgs e)
        {
        }

        private void DGV_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string Poruka = "";

            try
            {
                // The menu is closed before any export starts, so export windows and messages do
                // not open under it. Errors in the handlers are swallowed. Poruka is set only when
                // the grid has no rows, and the finally block shows it in that case.
                this.DGV_ContextMenu.Close(ToolStripDropDownCloseReason.ItemClicked);

                EpH_ContextStripMenuItemBase MenuBase = null;

                // Separators and headers are not EpH_ContextStripMenuItemBase, so clicks on them
                // leave MenuBase null and do nothing. Clicks on menu items whose IDs match no case
                // also do nothing in this handler.
                if (e.ClickedItem is EpH_ContextStripMenuItemBase)
                {
                    MenuBase = e.ClickedItem as EpH_ContextStripMenuItemBase;
                }

                if (MenuBase != null)
                {
                    switch (MenuBase.CUSTOM_PODATAK.ID)
                    {
                        //EXCEL
                        case 166438:
                            //proveravam da li ima nesto u DGV-ju
                            if (this.DGV_ContextMenu.DGV_OWNER_ROWS_COUNT > 0)
                            {
                                // The added item exports through EpH_ExportExcel_UNI_DGV, and the
                                // renumbered base item uses the _RAW variant. Both exports check
                                // the owner grid's row count first.
                                this.EXPORT.EpH_ExportMethodName = "EpH_ExportExcel_UNI_DGV";
                                this.EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToExcel);
                            }
                            else
                            {
                                Poruka = GetTekstPoruke(5522);
                            }
                            break;
                        //EXCEL
                        case 47451:
                            //proveravam da li ima nesto u DGV-ju
                            if (this.DGV_ContextMenu.DGV_OWNER_ROWS_COUNT > 0)
                            {
                                this.EXPORT.EpH_ExportMethodName = "EpH_ExportExcel_UNI_DGV_RAW";
                                this.EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToExcel);
                            }
                            else
                            {
                                Poruka = GetTekstPoruke(5522);
                            }
                            break;
                        //CHECK ALL
                        case 4794:
                            // Passes the check column's data property name, and the grid method
                            // applies the check state through that property.
                            this.DGV.EpH_SelectAll(this.kDGV_Oznaci.DataPropertyName);
                            break;
                        //UNCHECK ALL
                        case 7505:
                            this.DGV.EpH_UnselectAll(this.kDGV_Oznaci.DataPropertyName);
                            break;
                    }
                }
            }
            catch { }
            finally
            {
                // Because this runs in finally, the empty-grid message is still shown after a
                // later step fails and its exception is swallowed.
                if (!Poruka.EpH_IsNullOrWhiteSpace())
                {
                    PorukaDlg.PrikaziGresku(Poruka);
                }
            }
        }
        #endregion Metode

        #region DATA_GRID_VIEW FORMATIRANJE
        //formatiranje dgv-ja
        private void FormatDGV()
        {
            //checkbox
            this.kDGV_Oznaci = new EpDGV_CheckBoxColumn("O", 30, "Oznaci");
            // Columns are added in display order (check, Sifra, Naziv, Opis, then the two hidden
            // ones). The check column is added first, so its Index is 0, and DGV_CellClick
            // compares that index with e.ColumnIndex.
            this.DGV.Columns.Add(this.kDGV_Oznaci);

            // Each visible header caption comes from a lexeme lookup, while the hidden columns use
            // fixed text. A MinimumWidth equal to the starting width stops the column from being
            // narrowed below 90.
            this.kDGV_Sifra_ID = new EpDGV_TextBoxColumn(this.GetTextLekseme(25), 90, false, "sifra");
            this.kDGV_Sifra_ID.MinimumWidth = 90;
            this.DGV.Columns.Add(this.kDGV_Sifra_ID);

            this.kDGV_Naziv_ID = new EpDGV_TextBoxColumn(this.GetTextLekseme(26), 220, false, "naziv");
            // MinimumWidth equals the starting width, so Fill mode can widen this column but never
            // narrow it below that width.
            this.kDGV_Naziv_ID.MinimumWidth = 220;
            this.DGV.Columns.Add(this.kDGV_Naziv_ID);

            this.kDGV_Opis = new EpDGV_TextBoxColumn(this.GetTextLekseme(27), 260, false, "opis");
            this.kDGV_Opis.MinimumWidth = 260;
            this.DGV.Columns.Add(this.kDGV_Opis);

            // The id and fk_artikal columns are hidden but must stay in the grid, because the id
            // column's data property is the key used when a checkbox is toggled.
            this.kDGV_Id = new EpDGV_TextBoxColumn("ID", 30, false, "id");
            this.kDGV_Id.Visible = false;
            this.DGV.Columns.Add(this.kDGV_Id);

            this.kDGV_Fk_ID = new EpDGV_TextBoxColumn("Fk_ID", 30, false, "fk_artikal");
            this.kDGV_Fk_ID.Visible = false;
            this.DGV.Columns.Add(this.kDGV_Fk_ID);

            // Grid-level ReadOnly stays false so the check column can be edited. All columns are
            // then made read-only and the check column is reopened after that. Swapping those two
            // steps would lock the checkbox, and DGV_CellClick toggles only while that column is
            // not read-only.
            this.DGV.ReadOnly = false;

            // omogucavam sve sortove
            this.DGV.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            //izmena 18.08.2015
            this.DGV.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
            //setujem da bude read only
            this.DGV.EpH_DGV_SetAllColumnsReadOnly(true);

            //dodajem u listu za kasnije sirenje
            this.EpH_FillColumnsList.Add(this.kDGV_Naziv_ID);
            // The list is filled only now, after the columns exist, so earlier resize passes
            // change no columns.
            this.EpH_FillColumnsList.Add(this.kDGV_Opis);

            // Ovaj moze bez blokade
            this.kDGV_Oznaci.ReadOnly = false;

            // Runs after the column set and its read-only flags are final, so the layout helper
            // receives the finished columns.
            this.LAYOUT.EpH_SetDGVColumns(this.DGV, 0);
        }

        //punim podacima dgv
        private void FillDGV()
        {
            // With no table the grid stays empty, and the copy and export paths then show their
            // empty-grid messages.
            if (this.PODACI != null)
            {
                // AutoGenerateColumns is false, so only the columns created in FormatDGV appear.
                // Each one shows the table column whose name matches its DataPropertyName (Oznaci,
                // sifra, naziv, opis, id, fk_artikal), and a column with no match stays blank.
                this.DGV.DataSource = this.PODACI;
            }
        }
        #endregion DATA_GRID_VIEW FORMATIRANJE

        #region EVENTI DGV

        /// <summary>
        /// Starts at DateTime.MinValue, so the first click's gap is huge and always passes the
        /// double-click test.
        /// </summary>
        DateTime lastClickTime;
        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Debug.WriteLine("CellClick - ");

            DataGridView dgv = sender as DataGridView;

            DateTime now = DateTime.Now;

            // A click that comes within the system double-click time of the last accepted click is
            // dropped. This stops the second click of a double-click from toggling the checkbox
            // back. lastClickTime is set only at the end of this method, so dropped clicks and
            // header clicks never move it.
            if ((now - lastClickTime).TotalMilliseconds < SystemInformation.DoubleClickTime)
             return; // čekaj da korisnik potvrdi da li je double click

            if (e.RowIndex < 0)
            {
                return;
            }

            try
            {
                //ako se desi new row on reseujem na zadnji red
                //aktivira se kod padanja u nazad
                if (dgv.CurrentRow == null)
                {
                    // When no row is current but rows exist, the clicked cell is made current
                    // first. If that fails, the method returns before the toggle and before
                    // lastClickTime is updated.
                    if (dgv.Rows.Count > 0)
                    {
                        try
                        {
                            // Negative row indexes have already returned above, so this always
                            // passes e.RowIndex.
                            dgv.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                        }
                        catch
                        {
                            return;
                        }
                    }
                }

                // CHECKBOX
                if (e.ColumnIndex == this.kDGV_Oznaci.Index && !this.kDGV_Oznaci.ReadOnly)
                {
                    // The pointer position is read at handler time and converted to grid
                    // coordinates so that it can be compared with the cell rectangle.
                    Point MousePos = dgv.PointToClient(Cursor.Position);
                    // With cutOverflow false the full cell rectangle is returned even when the
                    // cell is partly scrolled out of view, so the square stays centred on the
                    // whole cell.
                    Rectangle cellRect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    int cellHeight = cellRect.Height;
                    int checkSize = 10;
                    int cellWidth = cellRect.Width;
                    // Only a 10x10 square centred in the check cell toggles the row. Example: a
                    // 30x22 cell at (0,40) gives a box from (10,46) to (20,56); a click in the
                    // cell's margin does nothing.
                    Rectangle checkBounds = new Rectangle(
                        cellRect.X + (cellWidth - checkSize) / 2,
                        cellRect.Y + (cellHeight - checkSize) / 2,
                        checkSize, checkSize);

                    // Rectangle.Contains excludes the right and bottom edges. For the 10x10 box at
                    // (10,46), X 10 to 19 and Y 46 to 55 count, and a click at (20,50) does not.
                    if (checkBounds.Contains(MousePos))
                    {
                        //OVO JE SAMO ZA EF GRID
                        try
                        {
                            // The toggle is keyed by row index, the check column's data property
                            // and the hidden id column's data property.
                            dgv.EpH_ToggleCurrent(e.RowIndex, this.kDGV_Oznaci.DataPropertyName, this.kDGV_Id.DataPropertyName);
                        }
                        catch { }
                    }
                }
            }
            catch 
            {
            }

            // This also runs after a click outside the check box, so any click within the
            // double-click time after it, even on the box, is dropped.
            lastClickTime = now;
        }

        private void DGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            ////zaglavlje i FIXED celleovi

            DataGridView dgv = sender as DataGridView;

            try
            {
                //ako se desi new row on reseujem na zadnji red
                //aktivira se kod padanja u nazad
                if (dgv.CurrentRow == null)
                {
                    // The same recovery as in DGV_CellClick, but deferred so that it runs after
                    // the paint pass instead of during it.
                    if (dgv.Rows.Count > 0)
                    {
                        // The current row is set through BeginInvoke, so it changes after painting
                        // finishes rather than while a cell is being painted.
                        dgv.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                // A header paint has RowIndex -1, so in that case the deferred
                                // call uses row 0. The event args are read only when the delegate
                                // runs.
                                dgv.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                            }
                            catch
                            {
                                return;
                            }
                        });
                    }
                }

                if (e.RowIndex < 0)
                {
                    // Every header cell, including the check column's, goes through the dark
                    // custom header painting with EpH_HEADERS.
                    dgv.EpH_CustomPaintColumnHeaderDark(e, EpH_HEADERS);
                }
                else
                {
                    // Naziv and Opis cells get the crimson mark and check cells get the image,
                    // while the other visible column, Sifra, keeps default painting.
                    if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kDGV_Naziv_ID.Name ||
                        dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kDGV_Opis.Name)
                    {
                        dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                    }
                    else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kDGV_Oznaci.Name)
                    {
                        // Check cells are drawn with the AspOkRed image, the same image the
                        // Check-all menu item shows.
                        dgv.EpH_CheckBoxCellPaintingImage(e, this.kDGV_Oznaci.Name, global::evveVel.Properties.Resources.AspOkRed);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void DGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Header cells (index -1) are excluded before any cell is read.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kDGV_Naziv_ID.Name ||
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kDGV_Opis.Name)
                {
                    DataGridViewCell cc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The full-text window opens only when the text is wider than its column. It
                    // applies to the same Naziv and Opis cells that get the crimson mark while
                    // painting.
                    if (TextRenderer.MeasureText(cc.Value.ToString(), cc.Style.Font).Width > cc.OwningColumn.Width)
                    {
                        // The using block disposes the full-text window once its modal ShowDialog
                        // returns; passing this makes the dialog its owner.
                        using (EpH_DataGridViewToolTipForm ETTF = new EpH_DataGridViewToolTipForm(cc))
                        {
                            ETTF.ShowDialog(this);
                        }
                        
                    }
                }
            }
        }
        #endregion EVENTI DGV

        #region Dugmad

        private void butOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult already ends a modal ShowDialog; Close also closes the form
            // when it was shown modelessly.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            // Same result as Escape, which goes through CancelButton, and the close button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void butMaximize_Click(object sender, EventArgs e)
        {
            PrebaciMaxRestore();
        }
        #endregion Dugmad
        
        #region Privatne Metode

        private void panData_DoubleClick(object sender, EventArgs e)
        {
            PrebaciMaxRestore();
        }

        private void panData_MouseDown(object sender, MouseEventArgs e)
        {
            // A double click toggles maximize instead of starting a drag. A single left press is
            // passed to Windows as a press on the caption, which lets the borderless form be
            // dragged by its header panel. Capture is released first so Windows can take over the
            // mouse.
            if (e.Clicks == 2)
            {
                PrebaciMaxRestore();
            }
            else if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // With HT_CAPTION as wParam, Windows treats the press as a press on the title bar
                // and runs its own move loop until the button is released.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Any state other than Maximized goes to Maximized, including Minimized. Each change
        /// passes through the resize overrides, so Naziv and Opis are re-fitted afterwards.
        /// </summary>
        private void PrebaciMaxRestore()
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            catch { }
        }
        #endregion Privatne Metode

        #region Paint

        private void TLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                // Every cell of the button row is filled with the same gray as the close and
                // maximize buttons.
                if (e.Row == 0 && e.Column >= 0)
                {
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(128, 137, 145)))
                    {
                        e.Graphics.FillRectangle(b, e.CellBounds);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Windows gives a borderless form no resize edges, so WM_NCHITTEST is answered here. The
        /// default result is computed first. Points within 10 px of an edge are then reported as
        /// border codes: 10 left, 11 right, 12 top, 15 bottom, 13 and 14 the top corners, 16 and 17
        /// the bottom corners. Points further in keep the default result.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //sve moguce pozicije za kursor
            if (m.Msg == 0x84)  // WM_NCHITTEST
            {
                // The base call runs first so that m.Result already holds the default hit-test
                // result before the edge checks below.
                base.WndProc(ref m);
                // The low word of LParam is screen X and the high word is screen Y. They are
                // turned into client coordinates so the 10 px bands follow ClientSize. Example:
                // with a width of 700, X = 695 counts as the right edge because 695 >= 690.
                Point p = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));
                // Corners are tested inside the left and right branches, so they take priority
                // over plain edges. For example, at ClientSize 700x460 the point (5,5) gives 13,
                // and the point (300,455) gives 15 because 455 >= 450.
                if (p.X <= 10)
                {
                    if (p.Y <= 10) m.Result = (IntPtr)(13);
                    else if (p.Y >= this.ClientSize.Height - 10) m.Result = (IntPtr)(16);
                    else m.Result = (IntPtr)(10);
                }
                else if (p.X >= this.ClientSize.Width - 10)
                {
                    if (p.Y <= 10) m.Result = (IntPtr)(14);
                    else if (p.Y >= this.ClientSize.Height - 10) m.Result = (IntPtr)(17);
                    else m.Result = (IntPtr)(11);
                }
                else if (p.Y <= 10)
                {
                    m.Result = (IntPtr)(12);
                }
                else if (p.Y >= this.ClientSize.Height - 10)
                {
                    m.Result = (IntPtr)(15);
                }
            }
            else base.WndProc(ref m);
        }

        /// <summary>
        /// Base painting is not called; only the frame around the client area is drawn. The 2 px
        /// form padding set in OnLoad keeps panData off that edge.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.EpH_DrawLockedFrame(this.ClientRectangle, true);
        }
        #endregion Paint

        #region Export import
        /// <summary>
        /// Exports from the split button run only when the grid has rows; otherwise message 3788 is
        /// shown.
        /// </summary>
        private void ExportToXML()
        {
            // AllowUserToAddRows is false, so the grid has no new-row placeholder and a count of 0
            // means nothing is bound or the table is empty.
            if (this.DGV.Rows.Count > 0)
            {
                this.EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToXML);
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(3788));
            }
        }

        private void ExportToCSV()
        {
            if (this.DGV.Rows.Count > 0)
            {
                this.EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToCSV);
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(3788));
            }
        }

        private void ExportToTxt()
        {
            if (this.DGV.Rows.Count > 0)
            {
                this.EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToTxt);
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(3788));
            }
        }

        private void ExportToExcel()
        {
            if (this.DGV.Rows.Count > 0)
            {
                // Unlike the two Excel items in the grid context menu, these exports do not set
                // EpH_ExportMethodName before calling the export.
                this.EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToExcel);
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(3788));
            }
        }

        /// <summary>
        /// With no rows, nothing is copied and message 138 is shown instead.
        /// </summary>
        private void CopyToClipboard()
        {
            if (this.DGV.Rows.Count > 0)
            {
                try
                {
                    // MultiSelect is turned on only for the copy, so the whole grid is selected
                    // for GetClipboardContent. Single selection is then restored and the first row
                    // is made current.
                    this.DGV.MultiSelect = true;
                    // SelectAll relies on MultiSelect being true; with single selection only one
                    // row would be copied.
                    this.DGV.SelectAll();
                    Clipboard.SetDataObject(this.DGV.GetClipboardContent());
                    // Setting MultiSelect back to false ends the full-grid selection used for the
                    // copy.
                    this.DGV.MultiSelect = false;

                    try
                    {
                        // The inner try keeps a failure while resetting the current row from
                        // affecting the copy, which has already been placed on the clipboard.
                        this.DGV.EpH_SetSpecificRow(0, 0);
                    }
                    catch { }
                }
                catch { }
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(138));
            }
        }
        #endregion Export import

        
        /// <summary>
        /// The IDs added here must match the cases in butFunkcije_EpContextStripMenuItemClick.
        /// 16643 is also the label used for the formatted Excel item in the grid context menu.
        /// </summary>
        private void butFunkcije_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            // Dodaju se funkcije
            //
            EpH_ContextStripMenuHeader EpSBCMIHeader = new EpH_ContextStripMenuHeader(1085);
            // Header 1085 is the same lexeme ID as butFunkcije's pIdLexeme, and only the copy item
            // sits under it.
            e.XContectMenu.Items.Add(EpSBCMIHeader);
            e.XContectMenu.Items.Add(new ToolStripSeparator());

            EpH_CustomPodatak CP_IT_User = new EpH_CustomPodatak();
            CP_IT_User.ID = 16640;
            // As in the grid context menu, the item's ID is also the lexeme ID for its label.
            CP_IT_User.Naziv = GetTextLekseme(CP_IT_User.ID);
            EpH_ContextStripMenuItem EpStmSBCMI_User = new EpH_ContextStripMenuItem(CP_IT_User);

            e.XContectMenu.Items.Add(EpStmSBCMI_User);

            // A second header, 2066, groups the four export items that follow: Excel, text, CSV
            // and XML.
            EpSBCMIHeader = new EpH_ContextStripMenuHeader(2066);
            e.XContectMenu.Items.Add(EpSBCMIHeader);
            e.XContectMenu.Items.Add(new ToolStripSeparator());

            CP_IT_User = new EpH_CustomPodatak();
            CP_IT_User.ID = 16643;
            CP_IT_User.Naziv = GetTextLekseme(CP_IT_User.ID);
            EpStmSBCMI_User = new EpH_ContextStripMenuItem(CP_IT_User);
            e.XContectMenu.Items.Add(EpStmSBCMI_User);

            CP_IT_User = new EpH_CustomPodatak();
            CP_IT_User.ID = 16641;
            CP_IT_User.Naziv = GetTextLekseme(CP_IT_User.ID);
            EpStmSBCMI_User = new EpH_ContextStripMenuItem(CP_IT_User);
            e.XContectMenu.Items.Add(EpStmSBCMI_User);

            CP_IT_User = new EpH_CustomPodatak();
            CP_IT_User.ID = 16642;
            CP_IT_User.Naziv = GetTextLekseme(CP_IT_User.ID);
            EpStmSBCMI_User = new EpH_ContextStripMenuItem(CP_IT_User);
            e.XContectMenu.Items.Add(EpStmSBCMI_User);

            CP_IT_User = new EpH_CustomPodatak();
            CP_IT_User.ID = 16644;
            CP_IT_User.Naziv = GetTextLekseme(CP_IT_User.ID);
            EpStmSBCMI_User = new EpH_ContextStripMenuItem(CP_IT_User);
            e.XContectMenu.Items.Add(EpStmSBCMI_User);
        }

        private void butFunkcije_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            // A null item does nothing, and IDs not listed below match no case and are ignored.
            if (e.XMenuItem != null)
            {
                switch (e.XMenuItem.CUSTOM_PODATAK.ID)
                {
                    case 16640:
                        CopyToClipboard();
                        break;

                    case 16643:
                        ExportToExcel();
                        break;

                    case 16641:
                        ExportToTxt();
                        break;

                    case 16642:
                        ExportToCSV();
                        break;

                    case 16644:
                        ExportToXML();
                        break;
                }
            }
        }
    #endregion Metode
    }
}
