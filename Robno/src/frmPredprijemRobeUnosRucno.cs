/*
 * Looks up an article from typed search text, shows the chosen article in a one-row grid and
 * collects its line number, shipped and received quantities and an optional expiry date, then
 * passes them to whichever goods-receipt review form is open. Each keystroke in tbNazivPretraga
 * goes through RowFilterTableView to VratiPartnere, which reloads Tab_OrgJedinicaSviLociraj from a
 * stored procedure and binds it to the owner-drawn list box. Enter or a click runs srediListBox,
 * which calls SrediObjekteLociraoPartnera to put one row into DT_ORGJEDINICE (shown through
 * bindingSource2) and prefill quantities from the open review form. btnUpisPodataka_Click
 * validates the entry, calls that form's MassInsert and resets the form for the next article,
 * while btnOdustani_Click clears the public result fields and sets OTKAZI. DT_ORGJEDINICE exists
 * only once Rpt_Load has run, so selection and insertion depend on the form having loaded.
 */
using BazneKlase;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Europos.Windows.Controls.HubieBindingSource;
using EpControls;
using EpControls.Forme;
using EpControls.Misc;
using System.Drawing;
using Europos.Globalization;
using EpControls.Util.EpEvents;
using System.IO.Ports;
using EpControls.Misc.EpEvidencijaRada;


namespace Robno
{
  public partial class frmPredprijemRobeUnosRucno : BaznaForma
  {

    #region Variable_prozivodnog_koda
    /// <summary>
    /// Article id captured by btnUpisPodataka_Click from the grid row: -1 for an unknown barcode
    /// and 0 when no row could be read.
    /// </summary>
    int xfkartikal = 0;
    /// <summary>
    /// Set only by btnOdustani_Click, so a caller can tell a cancelled form from one that inserted
    /// data.
    /// </summary>
    bool xOTKAZI = false;
    string xbarkod = string.Empty;
    string xrednibroj = string.Empty;
    string xkolicinaprimljeno = string.Empty;
    string xkolicinaotpremnica = string.Empty;
    /// <summary>
    /// Year-1900 default for "no expiry date"; btnOdustani_Click resets to the same value, and
    /// SrediDAtumTextBoxNEobavezan treats any year up to 1900 as empty.
    /// </summary>
    DateTime xDatumIstekaRoka = "01.01.1900".KonvertujObjekatDatum();

    /// <summary>
    /// Holds the currently selected article; SrediObjekteLociraoPartnera clears it before each
    /// insert, so the grid shows at most that one row. It is created in Rpt_Load.
    /// </summary>
    DataTable DT_ORGJEDINICE = null;
    BindingSource bindingSourcekonfig = new BindingSource();

    Font fTemp = new Font("Verdana", 9.0f, FontStyle.Bold);
    string Headerlabel1 = string.Empty;
    string Headerlabel2 = string.Empty;
    string Headerlabel3 = string.Empty;

    /// <summary>
    /// Starting line number; the parameterized constructor overwrites it and copies it into
    /// tbRedniBroj.
    /// </summary>
    string RedniBroj = "1";
    
    /// <summary>
    /// In btnUpisPodataka_Click, RFTerminalBezKontrole makes the insert follow the no-requisition
    /// path even when a requisition document is set.
    /// </summary>
    PredprijemrobeMode getMode = PredprijemrobeMode.CipherLab;

    /// <summary>
    /// Resolved in the constructor from the active language, with a fixed fallback culture.
    /// </summary>
    System.Globalization.CultureInfo infoCulture;
    /// <summary>
    /// Requisition document id; a value above zero shows the requisition quantity box and enables
    /// the per-document quantity lookup.
    /// </summary>
    long idDokumentTrebovanje;
    /// <summary>
    /// Latest search result from the stored procedure; the list box is bound to it and
    /// listBox1_DrawItem reads rows from its DefaultView by item index.
    /// </summary>
    DataTable Tab_OrgJedinicaSviLociraj;
    EventArgs earg = new EventArgs();
    char[] ZaTrim = new char[] { '#', '#' };

    #endregion

    #region Propertiji
    /// <summary>
    /// Stored procedure that returns the search hits; its name is also used as the result table
    /// name.
    /// </summary>
    private string SP_VRATI_INCREMENT { get { return "sp_VratiItemsEan"; } }
    private string ID_POLJE { get { return "fk_id"; } }
    private string SIFRA_POLJE { get { return "Eankod"; } }
    private string NAZIV_POLJE { get { return "naziv"; } }
    private string SIFRA_GRUPA { get { return "Sifra"; } }

    /// <summary>
    /// Barcode of the grid's current row, read through DefaultView; any failure (no table, no
    /// current row) yields an empty string, which btnUpisPodataka_Click reports as a missing
    /// barcode.
    /// </summary>
    private string BARKOD
    {
      get { try { return DT_ORGJEDINICE.DefaultView[dataGridView1.CurrentRow.Index][SIFRA_POLJE].ToString(); } catch { return string.Empty; } }
    }
    /// <summary>
    /// Same lookup as BARKOD but for the fk_id column cast to int; a missing row or a failed cast
    /// returns 0.
    /// </summary>
    private int Fk_Artikal
    {
      get
      {
        try
        {
          return (int)DT_ORGJEDINICE.DefaultView[dataGridView1.CurrentRow.Index][ID_POLJE];
        }
        catch
        {
          return 0;
        }
      }
    }

    /// <summary>
    /// The public getters below expose the values captured by btnUpisPodataka_Click or reset by
    /// btnOdustani_Click.
    /// </summary>
    public int FK_ARTIKAL
    {
      get { try { return xfkartikal; } catch { return 0; } }
    }

    public bool OTKAZI { get { return xOTKAZI; } }

    public string BAR_KOD
    {
      get { try { return xbarkod; } catch { return string.Empty; } }
    }

    public string REDNI_BROJ
    {
      get { try { return xrednibroj; } catch { return string.Empty; } }
    }

    public string KOLICINA_PRIMLJENO
    {
      get { try { return xkolicinaprimljeno; } catch { return string.Empty; } }
    }

    public string KOLICINA_OTPREMNICA
    {
      get { try { return xkolicinaotpremnica; } catch { return string.Empty; } }
    }

    public DateTime DATUM_ISTEKA_ROKA
    {
      get { try { return xDatumIstekaRoka; } catch { return Konverter.KonvertujObjekatDatum("01.01.1900"); } }
    }

    #endregion

    #region Konstruktori
    /// <summary>
    /// The child controls must exist before OnInitRokTrajanja adds the expiry-date controls to
    /// panel1 and moves the quantity boxes.
    /// </summary>
    public frmPredprijemRobeUnosRucno()
    {
      InitializeComponent();
      OnInitRokTrajanja();
      
      // Reading Handle creates the window. WS_EX_COMPOSITED makes Windows paint the form and its
      // children double-buffered, which reduces flicker while the list box resizes.
      int styles = NativeWinAPI.GetWindowLong(this.Handle, NativeWinAPI.GWL_EXSTYLE);
      styles |= NativeWinAPI.WS_EX_COMPOSITED;
      // Update the window's extended style 
      NativeWinAPI.SetWindowLong(this.Handle, NativeWinAPI.GWL_EXSTYLE, styles);
      StartPosition = FormStartPosition.CenterScreen;
      // Saves the global lock flag and clears it while this form is open; OnClosed puts the saved
      // value back.
      ZakljucajNasOld = BibliotekaKlasa.Class1.pZakljucajNas;
      BibliotekaKlasa.Class1.pZakljucajNas = false;

      try
      {
        // Any failure resolving the active language's culture falls back to the fixed culture name
        // below.
        infoCulture = System.Globalization.CultureInfo.GetCultureInfo(Europos.Init.AktivanJezik.Jezik.NazivKulture);
      }
      catch
      {
        infoCulture = System.Globalization.CultureInfo.GetCultureInfo("sr-Latn-CS");
      }
    }

    /// <summary>
    /// Chains to the default constructor, so the expiry-date controls already exist when this body
    /// configures them.
    /// </summary>
    public frmPredprijemRobeUnosRucno(
      string xHeaderlabel1, Point xLocation, string xRedniBroj,
      long idDokument, bool xUnosDatumaIstekaRoka, bool daLikoristimDatumIstekaRoka, PredprijemrobeMode getMode)
      : this()
    {

      RedniBroj = xRedniBroj;

      // Manual start position is needed for the given Location to take effect instead of
      // CenterScreen.
      StartPosition = FormStartPosition.Manual;
      Location = xLocation;

      label1.Text = xHeaderlabel1;

      tbRedniBroj.Text = RedniBroj;
      // Resets the quantities, requisition text and date box to their empty state.
      AfterBarCodeValidation();

      this.idDokumentTrebovanje = idDokument;
      // The requisition quantity is shown only for a real document; without one, the header below
      // is recoloured instead.
      groupBox3.Visible = tbTrebovano.Visible = idDokumentTrebovanje > 0;

      if (idDokumentTrebovanje < 1)
      {
        label1.BackColor = Color.FromArgb(65, 65, 65);
        label1.ForeColor = Color.FromArgb(255, 255, 100);
      }

      this.getMode = getMode;
      // The date box starts empty with no mask, because the value passed is null.
      SrediDAtumTextBoxNEobavezan(tbDatum, null);

      if (daLikoristimDatumIstekaRoka)
      {
        // The Checked setter raises CheckedChanged only when the value changes, so the direct call
        // below also applies the false case and disables tbDatum. Because jeLoad is still true, no
        // focus moves.
        cbDatumIstekaRoka.Checked = xUnosDatumaIstekaRoka;
        cbDatumIstekaRoka_CheckedChanged(null, null);
      }
      else
      {
        // Without expiry dates, the date controls are hidden and the two quantity boxes shift
        // right by 171 px into the freed space, for example groupBox1 from 629 to 800.
        groupBox4.Visible = tbDatum.Visible = cbDatumIstekaRoka.Visible = false;
        groupBox2.Location = new Point(groupBox2.Location.X + 171, groupBox2.Location.Y);
        groupBox1.Location = new Point(groupBox1.Location.X + 171, groupBox1.Location.Y);
      }
    }

    /// <summary>
    /// Pri dodavanju artikala - kada ima rok trajanja
    /// </summary>
    private void OnInitRokTrajanja()
    {
      // Builds the expiry-date checkbox, group box and date edit box in code and moves groupBox3,
      // groupBox2 and groupBox1 left from their designer positions to make room for them.
      cbDatumIstekaRoka = new CheckBox();
      groupBox4 = new GroupBox();
      tbDatum = new RptControls.Controls.RptEditBox();
      groupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(tbDatum)).BeginInit();
      // 
      // panel1
      // 
      panel1.Controls.Add(cbDatumIstekaRoka);
      // The checkbox is added before groupBox4, so it sits above the group box it overlaps in
      // panel1's z-order.
      panel1.Controls.Add(groupBox4);
      // 
      // cbDatumIstekaRoka
      // 
      this.cbDatumIstekaRoka.FlatStyle = FlatStyle.Flat;
      this.cbDatumIstekaRoka.Font = new Font("Verdana", 9.75F);
      this.cbDatumIstekaRoka.Location = new Point(823, 20);
      this.cbDatumIstekaRoka.Name = "cbDatumIstekaRoka";
      this.cbDatumIstekaRoka.Size = new Size(147, 19);
      this.cbDatumIstekaRoka.TabIndex = 1;
      this.cbDatumIstekaRoka.TabStop = false;
      this.cbDatumIstekaRoka.Text = "datum isteka roka";
      this.cbDatumIstekaRoka.UseVisualStyleBackColor = true;
      this.cbDatumIstekaRoka.CheckedChanged += new System.EventHandler(this.cbDatumIstekaRoka_CheckedChanged);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.tbDatum);
      this.groupBox4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      this.groupBox4.ForeColor = Color.Black;
      this.groupBox4.Location = new Point(815, 20);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new Size(172, 50);
      this.groupBox4.TabIndex = 3;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "datum isteka roka";
      // 
      // tbDatum
      // 
      this.tbDatum.DecMaxValue = new decimal(new int[] { 1316134911, 2328, 0, 0 });
      this.tbDatum.DecMinValue = new decimal(new int[] { 1316134911, 2328, 0, -2147483648 });
      this.tbDatum.Font = new Font("Verdana", 9.75F);
      this.tbDatum.Location = new Point(37, 22);
      this.tbDatum.Mask = RptControls.Controls.RptEditBox_Mask.Datum;
      this.tbDatum.Name = "tbDatum";
      this.tbDatum.Size = new Size(131, 23);
      this.tbDatum.TabIndex = 0;
      this.tbDatum.Text = "31.03.2003";
      this.tbDatum.TextAlign = HorizontalAlignment.Center;
      this.tbDatum.Leave += new System.EventHandler(this.tbDatum_Leave);
      this.tbDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDatum_KeyDown);
      // 
      // groupBox3
      // 
      groupBox3.Location = new Point(272, 20);

      tbTrebovano.Location = new Point(4, 20);

      groupBox2.Location = new Point(449, 20);

      groupBox1.Location = new Point(629, 20);

      groupBox4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(tbDatum)).EndInit();  
    }
    #endregion

    #region InitiUnosDatumaIstekaRoka

    bool cms = false;
    /// <summary>
    /// Mirrors the checkbox state; cbDatumIstekaRoka_CheckedChanged sets it before applying it.
    /// </summary>
    internal bool UnosDatumIstekaRoka { get { return cms; } set { cms = value; } }


    /// <summary>
    /// Enables the date box and focuses it, or disables it and focuses the received quantity. The
    /// focus change is skipped while jeLoad is true, that is, during construction.
    /// </summary>
    private void OnInitUnosDatumaIstekaRoka(bool unosDatumIstekaRoka, object sender)
    {
      if (unosDatumIstekaRoka)
      {
        tbDatum.Enabled = true;
        if (!jeLoad)
        {
          ActiveControl = tbDatum;
          tbDatum.Focus();
        }
      }
      else
      {
        tbDatum.Enabled = false;
        if (!jeLoad)
        {
          ActiveControl = tbKolicinaPrimljeno;
          tbKolicinaPrimljeno.Focus();
        }
      }
    }
    #endregion

    /// <summary>
    /// Restores the global lock flag saved in the constructor unless the development flag is set;
    /// any exception while restoring is swallowed.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      if (!Setuj.pRazvoj)
      {
        try
        {
          BibliotekaKlasa.Class1.pZakljucajNas = ZakljucajNasOld;
        }
        catch
        {

        }
      }
      base.OnClosed(e);
    }

    #region Fields
    #endregion

    #region DragForm
    /// <summary>
    /// The form has no border, so label1 acts as the title bar: these handlers, attached in
    /// Rpt_Load, move the form with the cursor.
    /// </summary>
    bool dragging = false;
    Point dragCursorPoint;
    Point dragFormPoint;
    private void FormMain_MouseDown(object sender, MouseEventArgs e)
    {
      if (DesignMode) return;
      dragging = true;
      dragCursorPoint = Cursor.Position;
      dragFormPoint = Location;
    }
    private void FormMain_MouseMove(object sender, MouseEventArgs e)
    {
      if (DesignMode) return;
      if (dragging)
      {
        // Offsets the form by how far the cursor has moved since MouseDown. Example: cursor goes
        // from (500,300) to (520,310) with the form at (100,100), so diff is (20,10) and Location
        // becomes (120,110).
        Point diff = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
        Location = Point.Add(dragFormPoint, new Size(diff));
      }
    }

    private void FormMain_MouseUp(object sender, MouseEventArgs e)
    {
      if (DesignMode) return;
      dragging = false;
    }

    #endregion

    #region InicijalizacijeClanovkog
    /// <summary>
    /// When the selected row is deleted, the search box and list are reset and the quantities
    /// cleared.
    /// </summary>
    private void DT_ORGJEDINICE_RowDeleted(object sender, DataRowChangeEventArgs e)
    {
      if (DesignMode) return;
      if (DT_ORGJEDINICE == null) return;
      tbNazivPretraga.Text = string.Empty;
      listBoxNazivPretraga.Visible = false;
      AfterBarCodeValidation();
    }

    #endregion

    #region InicijalizacijaFormeJezika


    /// <summary>
    /// True until Rpt_Load finishes; OnInitUnosDatumaIstekaRoka reads it to skip moving focus
    /// during construction.
    /// </summary>
    private bool jeLoad = true;
    private void Rpt_Load(object sender, EventArgs e)
    {
      if (DesignMode) return;

      // The selection table and its events are set up here rather than in the constructor, so
      // BARKOD, Fk_Artikal and the grid binding have no table until Load runs.
      DT_ORGJEDINICE = InitTabele("DT_ORGJEDINICE");
      DT_ORGJEDINICE.RowDeleted += new DataRowChangeEventHandler(DT_ORGJEDINICE_RowDeleted);
      DT_ORGJEDINICE.TableNewRow += new DataTableNewRowEventHandler(DT_ORGJEDINICE_TableNewRow);
      label1.MouseDown += new MouseEventHandler(FormMain_MouseDown);
      label1.MouseUp += new MouseEventHandler(FormMain_MouseUp);
      label1.MouseMove += new MouseEventHandler(FormMain_MouseMove);
      // Owner drawing is required for listBox1_DrawItem to paint the coloured, multi-column rows.
      listBoxNazivPretraga.DrawMode = DrawMode.OwnerDrawFixed;
      listBoxNazivPretraga.DrawItem += new DrawItemEventHandler(listBox1_DrawItem);
      listBoxNazivPretraga.DrawSubItem += drawLBSubItem;
      listBoxNazivPretraga.MeasureSubItem += measureLBItem;
      dataGridView1.CellValidated += new DataGridViewCellEventHandler(dataGridView1_CellValidated);
      jeLoad = false;
    }

    #endregion

    #region ExtraFunkciskeClan

    /// <summary>
    /// A date box left with no mask (after Backspace or Delete) is forced to empty text, so an
    /// empty date stays empty.
    /// </summary>
    private void tbDatum_Leave(object sender, EventArgs e)
    {
      if (DesignMode) return;
      if (tbDatum.Enabled)
      {
        if (tbDatum.Mask == RptControls.Controls.RptEditBox_Mask.Nema)
          tbDatum.Text = string.Empty;
      }
    }

    private void tbDatum_KeyDown(object sender, KeyEventArgs e)
    {
      if (DesignMode) return;
      // Enter (13) and Tab (9) leave the box untouched.
      if (e.KeyValue == 13 || e.KeyValue == 9) return;

      string maska = ((RptControls.Controls.RptEditBox)sender).Mask.ToString().ToLower();

      // Backspace (8) or Delete (46) drops the date mask and clears the text, which is how the
      // user removes an optional date.
      if (e.KeyValue == 8 || e.KeyValue == 46)
      {
        ((RptControls.Controls.RptEditBox)sender).Mask = RptControls.Controls.RptEditBox_Mask.Nema;
        ((RptControls.Controls.RptEditBox)sender).Text = string.Empty;
      }
      else
      {
        ((RptControls.Controls.RptEditBox)sender).Mask = RptControls.Controls.RptEditBox_Mask.Datum;
        // The masks are compared by lowercase enum name. A change from no mask to Datum means
        // typing has just started again after clearing.
        if (maska != ((RptControls.Controls.RptEditBox)sender).Mask.ToString().ToLower())
        {
          // The parsed text keeps its day and month but takes the active business year, formatted
          // dd.MM.yyyy.
          DateTime dt = ((RptControls.Controls.RptEditBox)sender).Text.meConvert2DateTime();
          ((RptControls.Controls.RptEditBox)sender).Text = new DateTime(Europos.Init.AktivnaGodina.BrojGodine, dt.Month, dt.Day).ToString("dd.MM.yyyy");
        }
      }
    }

    /// <summary>
    /// Shows a value as a short date with the Datum mask only when it parses to a year after 1900.
    /// Null or the 1900 default empties the box and removes the mask; both calls here pass null.
    /// </summary>
    private void SrediDAtumTextBoxNEobavezan(RptControls.Controls.RptEditBox sender, object Value)
    {
      if (Value != null)
      {
        DateTime datum = Value.ToString().meConvert2DateTime();
        if (datum.Year > 1900)
        {
          sender.Mask = RptControls.Controls.RptEditBox_Mask.Datum;
          sender.Text = datum.ToShortDateString();
          return;
        }
      }
      sender.Mask = RptControls.Controls.RptEditBox_Mask.Nema;
      sender.Text = string.Empty;
    }

    /// <summary>
    /// Each sub-item is sized from the letter "O" in the list font, plus 4 px of height.
    /// </summary>
    private void measureLBItem(object sender, MeasureSubItemEventArgs e)
    {
      if (DesignMode) return;
      MultiColumnListBox lb = (MultiColumnListBox)sender;
      SizeF size = e.Graphics.MeasureString("O", lb.Font);
      e.ItemWidth = (int)size.Width;
      e.ItemHeight = (int)size.Height + 4;

    }
    private void drawLBSubItem(object sender, DrawSubItemEventArgs e)
    {
      if (DesignMode) return;
      // The text column is shaded ControlLight only on rows that are not selected.
      if (e.SubIndex == ((MultiColumnListBox)sender).TextIndex && (e.State & DrawItemState.Selected) != DrawItemState.Selected)
        e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), e.Bounds);

      e.Graphics.DrawString(((MultiColumnListBox)sender).GetItemAt(e.Index, e.SubIndex).ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left, e.Bounds.Top + 2);
    }

    private void DT_ORGJEDINICE_TableNewRow(object sender, DataTableNewRowEventArgs e)
    {
      if (DesignMode) return;
      if (DT_ORGJEDINICE == null)
      { }
    }

    /// <summary>
    /// The grid columns bind Eankod, podatak and Sifra. id and fk_id both hold the article id,
    /// which BARKOD, Fk_Artikal, UpdateFlag and bindingSource2.Find read.
    /// </summary>
    private DataTable InitTabele(string naziv)
    {
      return new DataTable()
        {
          TableName = naziv,
          Columns =
              {
                {"id",typeof(int)},
                {ID_POLJE,typeof(int)},
                {SIFRA_POLJE,typeof(string)},
                {"podatak",typeof(string)},
                {SIFRA_GRUPA,typeof(string)}
              }
        };
    }


    #endregion

    #region PromenaIndexaListBox

    #region ListBox_Nazivi
    /// <summary>
    /// Paints one row of the search list from Tab_OrgJedinicaSviLociraj.DefaultView at the same
    /// index, so the view and the list must stay in the same order.
    /// </summary>
    private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
    {
      if (DesignMode) return;
      if (e.Index < 0)
        return;

      // Set the Font and StringFormat to use in the DrawString function
      Font myFont = new Font("Tahoma", e.Font.Size, FontStyle.Bold);

      DataRowView drv = null;
      int ImaPodatak = 0;
      string naziv = string.Empty;
      string sifra = string.Empty;
      int jedinstvenaSifra = 0;

      try
      {
        // If any of these columns cannot be read, drv is left null, and the column loop further
        // down throws into its empty catch, so only the background and barcode get drawn.
        drv = Tab_OrgJedinicaSviLociraj.DefaultView[e.Index];
        ImaPodatak = drv["ImaPodatak"].ToString().meConvert2Int32();
        naziv = drv[NAZIV_POLJE].ToString();
        sifra = drv[SIFRA_POLJE].ToString();
        jedinstvenaSifra = drv["JeSifra"].ToString().meConvert2Int32();
      }
      catch
      {
        drv = null;
      }

      try
      {
        // A selected row is redrawn with the Selected bit removed and a Gainsboro background.
        // Other rows are Lavender when UpdateFlag marked the article as already selected
        // (ImaPodatak > 0), otherwise White.
        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
          e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index,
                                    e.State ^ DrawItemState.Selected, e.ForeColor,
                                    Color.Gainsboro);//Choose the color
        else
          e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.NoFocusRect,
                                    e.ForeColor,
                                    ImaPodatak > 0 ? Color.Lavender : Color.White);//Choose the color

        // Fill the background of the item.
        e.DrawBackground();
      }
      catch { }

      try
      {
        e.Graphics.DrawString(sifra, myFont, Brushes.Black, e.Bounds, StringFormat.GenericDefault);

        Rectangle rectangle = e.Bounds;
        // Draws result columns 2 to 4 at offsets taken from ColumnWidths. With the widths set in
        // VratiPartnere: i=2 gives width 517 at X+160, i=3 width 200 at X+160+517, and i=4 width
        // 0, so only columns 2 and 3 show.
        for (int i = 2; i < 5; i++)
        {
          rectangle.Width = listBoxNazivPretraga.ColumnWidths[i];
          rectangle.X += listBoxNazivPretraga.ColumnWidths[i - 1];
          // Clipping keeps long text inside its own column rectangle.
          e.Graphics.SetClip(rectangle);
          e.Graphics.DrawString(drv[i].ToString(), myFont, Brushes.Black, rectangle);
        }
        
        // Draw a rectangle around the item that has the focus.
        e.DrawFocusRectangle();
      }
      catch { }

    }
    #endregion
    
    #endregion

    #region Opste

    /// <summary>
    /// Down arrow hands focus to the list and selects the second entry when there are at least two.
    /// </summary>
    private void tbNazivPretraga_KeyDown(object sender, KeyEventArgs e)
    {
      if (DesignMode) return;
      if (e.KeyData == Keys.Down)
      {
        try
        {
          ActiveControl = listBoxNazivPretraga;
          if (listBoxNazivPretraga.Items.Count > 1) listBoxNazivPretraga.SelectedIndex = 1;
        }
        catch
        {
        }
      }
    }

    #region Vezano_za_TextBox_Naziv
    /// <summary>
    /// This handler also serves the list box's KeyPress, so Enter in either control commits the
    /// current list value through srediListBox.
    /// </summary>
    private void tbNazivPretraga_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (DesignMode) return;
      if (e.KeyChar == '\r')
      {
        // Enter on an empty search with no list showing skips straight to the line-number box.
        if (tbNazivPretraga.Text.Length == 0 && !listBoxNazivPretraga.Visible)
        {
          ActiveControl = tbRedniBroj;
          tbRedniBroj.Focus();
        }
        else
          srediListBox(sender as Control);
      }
      else
        if (e.KeyChar == (char)8) // backspace
          if (listBoxNazivPretraga.Focused)
          {
            // Backspace inside the list trims the search text by one character, which raises
            // TextChanged and reruns the search, then moves focus to the line-number box.
            if (tbNazivPretraga.Text.Length > 0)
            {
              tbNazivPretraga.Text = tbNazivPretraga.Text.Substring(0, tbNazivPretraga.Text.Length - 1);
            }
            ActiveControl = tbRedniBroj;
            tbRedniBroj.Focus();
          }
    }

    /// <summary>
    /// Every text change queries the stored procedure again through RowFilterTableView.
    /// </summary>
    private void tbNazivPretraga_TextChanged(object sender, EventArgs e)
    {
      if (DesignMode) return;
      if (!listBoxNazivPretraga.Visible)
      {
        // Setting SelectedIndex can throw when the list is empty, so the exception is ignored.
        try { listBoxNazivPretraga.SelectedIndex = 0; }
        catch { }
        listBoxNazivPretraga.Visible = true;
      }
      RowFilterTableView(false);
    }
    #endregion

    #region Vezano_za_TextBoxSifra
    /// <summary>
    /// Swallows any exception from the search so typing never raises an error.
    /// </summary>
    private void RowFilterTableView(bool menjamRadioButtone)
    {
      try
      {
        RadioButtonRowFilter(menjamRadioButtone);
      }
      catch
      {
      }

    }

    private void RadioButtonRowFilter(bool menjamRadioButtone)
    {
      try
      {
        VratiPartnere("SS.pk_id = " + (tbNazivPretraga.Text.ToString().Length == 0 ? "0" : tbNazivPretraga.Text.ToString()));
        // With menjamRadioButtone true the list collapses to zero rows; otherwise its height
        // follows the hit count. TextChanged passes false.
        VelicinaLB(menjamRadioButtone ? 0 : Tab_OrgJedinicaSviLociraj.DefaultView.Count);
      }
      catch
      { }
    }
    #endregion

    #region Pretrage
    /// <summary>
    /// Shows the list only when there are hits and sizes it to fit them. Example: 3 hits at
    /// ItemHeight 18 give 3*18+2 = 56 px; 0 hits hide it at 2 px.
    /// </summary>
    private void VelicinaLB(int xkoliko)
    {
      listBoxNazivPretraga.Visible = xkoliko > 0;
      //LOKACIJA listBox
      int velicina = listBoxNazivPretraga.ItemHeight * xkoliko;
      velicina += 2;
      if (xkoliko == 0)
        listBoxNazivPretraga.Size = new Size(938, 2);
      else
        listBoxNazivPretraga.Size = new Size(938, velicina);
    }

    #endregion
    #endregion

    #region CONTROL_IZBOR_RADA
    private bool xmoze = true;
    /// <summary>
    /// Commits the list's current value, or an empty id when the list is hidden, then always resets
    /// the search in the finally block, even if the lookup throws.
    /// </summary>
    private void srediListBox(Control Sender)
    {
      xmoze = false;
      try
      {
        try
        {
          SrediObjekteLociraoPartnera(!listBoxNazivPretraga.Visible ? string.Empty : listBoxNazivPretraga.Value.ToString(), Sender);
        }
        catch
        { }
      }
      finally
      {
        // Clearing the text raises TextChanged, which can show the list and rerun the search, so
        // the list is hidden only after this line.
        tbNazivPretraga.Text = string.Empty;
        listBoxNazivPretraga.Visible = false;
      }
      xmoze = true;
    }

    /// <summary>
    /// Makes TableStylesDataGridView2 build the grid columns only once.
    /// </summary>
    private bool PrviPutTableStylesDataGridView2 = true;

    private OpstiPodaci OpstiPodaciOJ = new OpstiPodaci();
    /// <summary>
    /// Replaces the grid's single row with the article whose fk_id matches FK_OJ, or with a
    /// placeholder row for an unknown barcode, then prefills the entry fields.
    /// </summary>
    private void SrediObjekteLociraoPartnera(string FK_OJ, Control Sender)
    {
      OpstiPodaciOJ.AnulirajOpstePodatke();

      if (DT_ORGJEDINICE != null && DT_ORGJEDINICE.Rows.Count > 0)
      {
        // Clearing first keeps DT_ORGJEDINICE at one row per selection.
        DT_ORGJEDINICE.Clear();
      }

      // Binds DT_ORGJEDINICE to the grid; on the first call it also builds the columns.
      TableStylesDataGridView2(PrviPutTableStylesDataGridView2);

      DataRow[] drr = Tab_OrgJedinicaSviLociraj.Select(ID_POLJE + " = " + FK_OJ.meConvert2Int32().ToString());
      int ixx;
      if (drr.Length > 0)
      {
        OpstiPodaciOJ.PkId = drr[0][ID_POLJE].ToString().meConvert2Int32();
        OpstiPodaciOJ.NazivSkr = drr[0][SIFRA_POLJE].ToString();
        OpstiPodaciOJ.Naziv = drr[0][NAZIV_POLJE].ToString();
        OpstiPodaciOJ.NekiValue = drr[0][SIFRA_GRUPA].ToString();
        InsertPodatakGrid(OpstiPodaciOJ.PkId, OpstiPodaciOJ.NazivSkr, OpstiPodaciOJ.Naziv, OpstiPodaciOJ.NekiValue, DT_ORGJEDINICE);

        ixx = 0;
        try
        {
          // Moves the grid's current row onto the inserted article, so BARKOD and Fk_Artikal read
          // it.
          ixx = bindingSource2.Find("id", OpstiPodaciOJ.PkId);
          bindingSource2.Position = ixx;
        }
        catch
        { }
        listBoxNazivPretraga.Visible = false;
      }
      else
      {

        // When nothing matches, an id of -1 is used and the typed text becomes the barcode.
        // srediListBox clears tbNazivPretraga only after this method returns, so the text is still
        // available here.
        OpstiPodaciOJ.PkId = -1;
        OpstiPodaciOJ.NazivSkr = tbNazivPretraga.Text;
        OpstiPodaciOJ.Naziv = "nepoznati barkod artikla!!!";
        OpstiPodaciOJ.NekiValue = string.Empty;

        InsertPodatakGrid(OpstiPodaciOJ.PkId, OpstiPodaciOJ.NazivSkr, OpstiPodaciOJ.Naziv, OpstiPodaciOJ.NekiValue, DT_ORGJEDINICE);
      }

      // Resets the quantities to 0 and clears the date before any prefill below.
      AfterBarCodeValidation();

      // Shows the requisition quantity for this article to three decimals; with no document or an
      // unknown article (-1), GetItemDocumentQuantity returns 0.
      tbTrebovano.Text = GetItemDocumentQuantity(idDokumentTrebovanje, OpstiPodaciOJ.PkId).ToString("N3");

      #region popunjavanje iz forme
      // Non-empty values that the open review form already holds for this barcode override the
      // defaults. If both review forms are open, the second block runs last and its values win.
      PodaciArtikalPredprijem PPP;

      try
      {
        if (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavke"] != null)
        {
          PPP = (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavke"] as frmPredprijemRobePregledStavke).GetPotentialDataInsert(OpstiPodaciOJ.NazivSkr);
          if (PPP.REDNI_BROJ.Length > 0)
            tbRedniBroj.Text = PPP.REDNI_BROJ;
          if (PPP.KOLICINA_OTPREMNICA.Length > 0)
            tbKolicinaOtpremnica.Text = PPP.KOLICINA_OTPREMNICA;
          if (PPP.KOLICINA_PRIMLJENO.Length > 0)
          {
            // Tag = 1 stops tbKolicinaOtpremnica_Leave from overwriting this prefilled received
            // quantity with the shipped one.
            tbKolicinaPrimljeno.Text = PPP.KOLICINA_PRIMLJENO;
            // provera
            tbKolicinaOtpremnica.Tag = 1;
          }
          if (PPP.KOLICINA_TREBOVANO.Length > 0)
            tbTrebovano.Text = PPP.KOLICINA_TREBOVANO;
          // An expiry date is taken over only when its year is after 2000.
          if (PPP.DATUM_ISTEKA_ROKA.Year > 2000)
          {
            tbDatum.Mask = RptControls.Controls.RptEditBox_Mask.Datum;
            tbDatum.Text = PPP.DATUM_ISTEKA_ROKA.ToShortDateString();
          }
        }
        if (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavkeKalkulacija"] != null)
        {
          PPP = (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavkeKalkulacija"] as frmPredprijemRobePregledStavkeKalkulacija).GetPotentialDataInsert(OpstiPodaciOJ.NazivSkr);
          if (PPP.REDNI_BROJ.Length > 0)
            tbRedniBroj.Text = PPP.REDNI_BROJ;
          if (PPP.KOLICINA_OTPREMNICA.Length > 0)
            tbKolicinaOtpremnica.Text = PPP.KOLICINA_OTPREMNICA;
          if (PPP.KOLICINA_PRIMLJENO.Length > 0)
          {
            tbKolicinaPrimljeno.Text = PPP.KOLICINA_PRIMLJENO;
            // provera
            tbKolicinaOtpremnica.Tag = 1;
          }
          if (PPP.KOLICINA_TREBOVANO.Length > 0)
            tbTrebovano.Text = PPP.KOLICINA_TREBOVANO;
          if (PPP.DATUM_ISTEKA_ROKA.Year > 2000)
          {
            tbDatum.Mask = RptControls.Controls.RptEditBox_Mask.Datum;
            tbDatum.Text = PPP.DATUM_ISTEKA_ROKA.ToShortDateString();
          }
        }
      }
      catch
      { }

      #endregion

      ActiveControl = tbRedniBroj;
      tbRedniBroj.Focus();
    }

    /// <summary>
    /// Returns the quantity fields to their empty state. Clearing the Tag lets leaving the shipped
    /// quantity copy it into the received quantity again.
    /// </summary>
    private void AfterBarCodeValidation()
    {
      tbKolicinaPrimljeno.Text = "0";
      tbKolicinaOtpremnica.Text = "0";
      tbTrebovano.Text = string.Empty;
      tbKolicinaOtpremnica.Tag = null;
      SrediDAtumTextBoxNEobavezan(tbDatum, null);
    }
    #endregion

    #region CONTROL_OSITOVI
    private Font fBold = new Font("tahoma", 8.25f, FontStyle.Bold);
    private Font fboldItal = new Font("tahoma", 8.25f, FontStyle.Bold | FontStyle.Italic);

    /// <summary>
    /// Sits between DT_ORGJEDINICE and the grid; SrediObjekteLociraoPartnera uses it to find and
    /// position the selected row.
    /// </summary>
    private BindingSource bindingSource2 = new BindingSource();

    private EpTextBoxBaseCancelEventArgs ea = new EpTextBoxBaseCancelEventArgs(true);

    /// <summary>
    /// Returns the requisition quantity of one article in one document: the sum of the three
    /// quantity columns over active lines with status 0.
    /// </summary>
    private decimal GetItemDocumentQuantity(long iddocument, int fkartikal)
    {
      // No document or no real article (0 or -1) means there is nothing to look up.
      if (iddocument <= 0 || fkartikal <= 0)
        return 0;
      string qry = "select SUM(ISNULL( Kolicina_Ulaz, 0) + ISNULL( Kolicina_Izlaz, 0) + ISNULL( Kolicina_Neutice, 0)) as Kolicina" +
                    " from hubie.dbo.rt_zalihastavkadok ZSD" +
                    " left outer join hubie.dbo.p_PromenaStatusa PS on PS.fk_zalihastavkadok = ZSD.pk_id" +
                    " where ZSD.fk_dokument = " + iddocument +
                    " and ZSD.neaktivnost = 0 and isnull(PS.Status,0) = 0" +
                    " and ZSD.Fk_Artikal = " + fkartikal + " group by ZSD.Fk_Artikal";
      decimal RezultatQry = 0;
      try
      {
        // Any exception, from the query itself or from unboxing its result to decimal, falls back
        // to 0.
        RezultatQry = (decimal)EpControls.Data.epDataObjects.VratiPodatakExecuteText(qry);
      }
      catch
      {
        RezultatQry = 0;
      }
      return RezultatQry;
    }

    #endregion

    #region CONTROL_DATE_ARTIKALA_INIT

    #region Podesavanja_Grid

    /// <summary>
    /// Runs the search procedure, keeps a copy of its first table as the list's data and marks rows
    /// already in the grid before binding.
    /// </summary>
    private void VratiPartnere(string xWhereUslovSifra)
    {
      object[,] ops = PopuniParametre(xWhereUslovSifra);

      DataTable DT_LISTA = new DataTable(SP_VRATI_INCREMENT);
      DataSet DS_LISTA = null;
      try
      {
        DS_LISTA = EpControls.Data.epDataObjects.KreirajDatasetPodaci(SP_VRATI_INCREMENT, ops);
        DS_LISTA.Tables[0].TableName = SP_VRATI_INCREMENT;
        Tab_OrgJedinicaSviLociraj = DS_LISTA.Tables[0].Copy();
        // Rows already in DT_ORGJEDINICE get ImaPodatak = 1, so listBox1_DrawItem paints them
        // Lavender.
        UpdateFlag(DT_ORGJEDINICE, Tab_OrgJedinicaSviLociraj, ID_POLJE);
        listBoxNazivPretraga.ItemHeight = 18;
        // Width 0 hides columns 0, 4 and 5; listBox1_DrawItem uses the widths of columns 1 to 4 to
        // place its text.
        listBoxNazivPretraga.ColumnWidths[0] = 0;
        listBoxNazivPretraga.ColumnWidths[1] = 160;
        listBoxNazivPretraga.ColumnWidths[2] = 517;
        listBoxNazivPretraga.ColumnWidths[3] = 200;
        listBoxNazivPretraga.ColumnWidths[4] = 0;
        listBoxNazivPretraga.ColumnWidths[5] = 0;
        // Sized for the hits before it is bound: Mono's ListBox, bound while it shows no whole row,
        // scrolls its top past a single hit and throws.
        VelicinaLB(Tab_OrgJedinicaSviLociraj.DefaultView.Count);
        listBoxNazivPretraga.DataSource = Tab_OrgJedinicaSviLociraj;
      }
      catch
      {
        // On any failure the list data becomes an empty table with the procedure's name.
        Tab_OrgJedinicaSviLociraj = new DataTable(SP_VRATI_INCREMENT);
      }
      DS_LISTA.Dispose();
    }

    /// <summary>
    /// The header style and the three read-only bound columns are built only on the first call. The
    /// binding of DT_ORGJEDINICE through bindingSource2 is redone on every call.
    /// </summary>
    private void TableStylesDataGridView2(bool _PrviPut)
    {
      if (_PrviPut)
      {
        System.Drawing.Font colFont = new System.Drawing.Font("Verdana", 7.50F, System.Drawing.FontStyle.Italic);

        DataGridViewCellStyle dt = dataGridView1.ColumnHeadersDefaultCellStyle;
        dt.BackColor = Color.Gray;
        dt.ForeColor = Color.WhiteSmoke;
        dt.Font = colFont;
        dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
        dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
        dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        // ColumnHeadersHeight is ignored while the header size mode is AutoSize, so the mode is
        // switched away before setting 19 px and then locked.
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
        dataGridView1.ColumnHeadersHeight = 19;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.MultiSelect = false;
        dataGridView1.BackgroundColor = SystemColors.Control;
        dataGridView1.GridColor = Color.DimGray;
        dataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
        dataGridView1.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 100);
        dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridView1.RowHeadersDefaultCellStyle.BackColor = Color.WhiteSmoke;
        dataGridView1.RowHeadersDefaultCellStyle.SelectionBackColor = Color.White;
        dataGridView1.RowHeadersWidth = 12;
        dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        // Only the three columns added below are shown, not every column of DT_ORGJEDINICE.
        dataGridView1.AutoGenerateColumns = false;
        DataGridViewTextBoxColumn clmm = new DataGridViewTextBoxColumn();
        clmm.SortMode = DataGridViewColumnSortMode.NotSortable;
        clmm.ReadOnly = true;
        clmm.DataPropertyName = SIFRA_POLJE;
        clmm.Width = 160;
        clmm.HeaderText = "Barkod";
        clmm.Resizable = DataGridViewTriState.False;
        clmm.DefaultCellStyle.Font = fBold;
        clmm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridView1.Columns.Add(clmm);
        clmm = new DataGridViewTextBoxColumn();
        clmm.SortMode = DataGridViewColumnSortMode.NotSortable;
        clmm.ReadOnly = true;
        clmm.DataPropertyName = "podatak";
        clmm.Width = 520;
        clmm.HeaderText = BazneFunkcije.bfMojCaption("87").ToLower();
        clmm.Resizable = DataGridViewTriState.False;
        clmm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        clmm.DefaultCellStyle.Font = fBold;
        dataGridView1.Columns.Add(clmm);
        clmm = new DataGridViewTextBoxColumn();
        clmm.SortMode = DataGridViewColumnSortMode.NotSortable;
        clmm.ReadOnly = true;
        clmm.DataPropertyName = SIFRA_GRUPA;
        clmm.Width = 260;
        clmm.HeaderText = BazneFunkcije.bfMojCaption("25").ToLower();
        clmm.Resizable = DataGridViewTriState.False;
        clmm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        clmm.DefaultCellStyle.Font = fBold;
        dataGridView1.Columns.Add(clmm);

      }
      dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
      dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
      dataGridView1.RowTemplate.Height = 31;
      dataGridView1.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      // Blocks the grid's empty new-row line, so the one selected article is the only row.
      DT_ORGJEDINICE.DefaultView.AllowNew = false;
      bindingSource2.DataSource = DT_ORGJEDINICE;
      dataGridView1.DataSource = bindingSource2;
      dataGridView1.Refresh();

      PrviPutTableStylesDataGridView2 = false;
    }
    #endregion

    /// <summary>
    /// For each live row of TAB_LISTA, finds the first row in TAB_FULL whose Kolona matches its
    /// fk_id and sets ImaPodatak there. Example: a grid row with fk_id 42 flags the first result
    /// row with fk_id 42.
    /// </summary>
    private void UpdateFlag(DataTable TAB_LISTA, DataTable TAB_FULL, string Kolona)
    {
      int idLista = 0;
      int idFull = 0;
      foreach (DataRow dr in TAB_LISTA.Rows)
      {
        // Fields of deleted rows cannot be read, so those rows are skipped.
        if (dr.RowState == DataRowState.Deleted)
          continue;
        idLista = dr["fk_id"].ToString().meConvert2Int32();
        foreach (DataRow Adr in TAB_FULL.Rows)
        {
          idFull = Adr[Kolona].ToString().meConvert2Int32();
          if (idLista == idFull)
          {
            Adr["ImaPodatak"] = 1;
            break;
          }
        }
      }
    }
    #endregion

    #region FormKeySpecial
    /// <summary>
    /// Handles the form-level keys: Enter in the search box commits, Tab in the search box or list
    /// drops the search, and Escape cancels like the Odustani button.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
      if (keyData.ToString().ToLower() == "enter")
        if (tbNazivPretraga.Focused)
        {
          srediListBox(tbNazivPretraga);
        }
      if (keyData.ToString().ToLower() == "tab")
        if (tbNazivPretraga.Focused || listBoxNazivPretraga.Focused)
        {
          tbNazivPretraga.Text = string.Empty;
          listBoxNazivPretraga.Visible = false;
        }
      if (keyData == Keys.Escape)
      {
        btnOdustani_Click(this, earg);
      }
      base.ProcessDialogKey(keyData);
      return false;
    }

    #endregion

    /// <summary>
    /// Only a left click commits the list's current value.
    /// </summary>
    private void listBoxNazivPretraga_MouseDown(object sender, MouseEventArgs e)
    {
      if (DesignMode) return;
      if (e.Button == System.Windows.Forms.MouseButtons.Left)
      {
        srediListBox(sender as Control);
      }
    }

    #region BUTTONI
    /// <summary>
    /// Resets the form for the next article: empty and enabled search, cleared data and quantities,
    /// and an empty grid. btnUpisPodataka_Click also calls it after every insert.
    /// </summary>
    private void btnBrisiListuOJ_Click(object sender, EventArgs e)
    {
      if (DesignMode) return;
      tbNazivPretraga.Text = string.Empty;
      listBoxNazivPretraga.Visible = false;
      OpstiPodaciOJ.AnulirajOpstePodatke();
      tbNazivPretraga.Enabled = true;
      AfterBarCodeValidation();
      if (DT_ORGJEDINICE != null && DT_ORGJEDINICE.Rows.Count > 0)
      {
        DT_ORGJEDINICE.Clear();
        listBoxNazivPretraga.BringToFront();
      }
      ActiveControl = tbNazivPretraga;
      tbNazivPretraga.Focus();
    }

    /// <summary>
    /// Global lock flag saved by the constructor and restored in OnClosed.
    /// </summary>
    bool ZakljucajNasOld = true;
    
    /// <summary>
    /// Also wired to the "x" header button and called on Escape. It empties the string results,
    /// restores the 1900 date default, sets OTKAZI and closes.
    /// </summary>
    private void btnOdustani_Click(object sender, EventArgs e)
    {
      if (DesignMode) return;
      xrednibroj = xbarkod = xkolicinaprimljeno = xkolicinaotpremnica = string.Empty;
      xDatumIstekaRoka = "01.01.1900".KonvertujObjekatDatum();
      xOTKAZI = true;
      Close();
    }

    private DataTable DT_ERROR()
    {
      return new DataTable() { Columns = { "Naziv", "Opis" }, TableName = "error" };
    }
    #endregion

    #region EventovkiControls

    private object[,] PopuniParametre(string IncParamsSifra)
    {
      object[,] ops = new object[7, 2];
      ops[0, 0] = "@sifra_preduzeca"; ops[0, 1] = Europos.Init.AktivnoPreduzece.Sifra;
      ops[1, 0] = "@jezik_id"; ops[1, 1] = Europos.Init.AktivanJezik.ID;
      ops[2, 0] = "@Broj"; ops[2, 1] = 7;
      ops[3, 0] = "@whereUslov"; ops[3, 1] = tbNazivPretraga.Text;
      ops[4, 0] = "@Fk_Stat_tab"; ops[4, 1] = 104;
      ops[5, 0] = "@LeftOuther"; ops[5, 1] = string.Empty;
      ops[6, 0] = "@LeftOuterWhere"; ops[6, 1] = string.Empty;
      return ops;
    }

    /// <summary>
    /// Repaints the whole row after a cell validates, so every cell of the row reflects the new
    /// value.
    /// </summary>
    private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      if (DesignMode)
      { }
      else
      {
        try
        {
          dataGridView1.InvalidateRow(e.RowIndex);
        }
        catch { }
      }
    }

    #endregion

    #region ControlledFormClosingEvents_UPIS_PODATAKA

    /// <summary>
    /// Returns the id of the first live view row whose fk_id equals Id, or -1 when there is none.
    /// </summary>
    int PodatakPostojiGrid(int Id, DataTable DT, int OpstiPodaciOJ_PkId)
    {
      int fk_id = -1;
      foreach (DataRowView drv in DT.DefaultView)
      {
        if (drv.Row.RowState == DataRowState.Deleted)
          continue;
        if (drv["fk_id"].ToString().meConvert2Int32() == Id)
        {
          fk_id = drv["id"].ToString().meConvert2Int32();
          break;
        }
      }
      return fk_id;
    }

    /// <summary>
    /// Adds one row with the same value in id and fk_id, using the id that bindingSource2.Find
    /// later searches for.
    /// </summary>
    private void InsertPodatakGrid(int Id, string sifra, string Podatak, string value, DataTable DT)
    {
      DataRow dr = DT.NewRow();
      string dTmp = Podatak;
      dr["id"] = Id;
      dr["fk_id"] = Id;
      dr[SIFRA_POLJE] = sifra;
      // DataTable column lookup falls back to a case-insensitive match, so "Podatak" reaches the
      // podatak column.
      dr["Podatak"] = dTmp.TrimEnd();
      dr[SIFRA_GRUPA] = value;
      DT.Rows.Add(dr);
      // Accepting changes leaves the row Unchanged, so it does not count as a pending addition.
      DT.AcceptChanges();
    }


    /// <summary>
    /// Validates the entry, captures the results, inserts them into the open review form and resets
    /// for the next article; the form stays open.
    /// </summary>
    private void btnUpisPodataka_Click(object sender, EventArgs e)
    {
      if (DesignMode) return;
      // An unknown-barcode row still carries the typed text as its barcode, so only a missing grid
      // row stops here.
      if (BARKOD.Length == 0)
      {
        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("niste uneli barkod");
        ActiveControl = tbNazivPretraga;
        tbNazivPretraga.Focus();
        return;
      }
      xkolicinaotpremnica = tbKolicinaOtpremnica.Text;
      xkolicinaprimljeno = tbKolicinaPrimljeno.Text;
      xDatumIstekaRoka = tbDatum.Text.KonvertujObjekatDatum();
      // Received may not exceed shipped when there is no requisition document or in
      // RFTerminalBezKontrole mode. Example: shipped 10, received 12 is rejected and focus returns
      // to the received box.
      if ((idDokumentTrebovanje == 0 || getMode == PredprijemrobeMode.RFTerminalBezKontrole) && Konverter.KonvertujObjekatDecimal(xkolicinaprimljeno) > Konverter.KonvertujObjekatDecimal(xkolicinaotpremnica))
      {
        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Kolièina primljeno ne može biti veæa od kolièine sa otpremnice");
        ActiveControl = tbKolicinaPrimljeno;
        tbKolicinaPrimljeno.Focus();
        return;
      }
      xbarkod = BARKOD;
      xfkartikal = Fk_Artikal;
      xrednibroj = tbRedniBroj.Text;
      // If no matching review form is open, pozicija stays 0 and the line-number box shows 0.
      int pozicija = 0;
      try
      {
        // With a requisition under control, a requisition quantity of 0 forces the received
        // quantity to 0 before the insert.
        if (idDokumentTrebovanje > 0 && getMode != PredprijemrobeMode.RFTerminalBezKontrole)
        {
          if (Konverter.KonvertujObjekatDecimal(tbTrebovano.Text) == 0)
            xkolicinaprimljeno = "0";
          if (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavke"] != null)
          {
            pozicija = (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavke"] as frmPredprijemRobePregledStavke).
             MassInsert(xbarkod, xrednibroj, xkolicinaotpremnica, xkolicinaprimljeno, false, xfkartikal, xDatumIstekaRoka);
          }
        }
        else
        {
          // The calculation review form receives the same values plus an extra true flag.
          if (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavkeKalkulacija"] != null)
          {
            pozicija = (System.Windows.Forms.Application.OpenForms["frmPredprijemRobePregledStavkeKalkulacija"] as frmPredprijemRobePregledStavkeKalkulacija).
             MassInsert(xbarkod, xrednibroj, xkolicinaotpremnica, xkolicinaprimljeno, false, xfkartikal, true, xDatumIstekaRoka);
          }
        }
      }
      catch
      { }
      // The reset leaves tbRedniBroj alone, so the position returned by MassInsert set below
      // becomes the next line number.
      btnBrisiListuOJ_Click(this, e);
      tbRedniBroj.Text = pozicija.ToString();
    }
    #endregion

    #region Kolicine_otpremnica_prebacivanje_vrednosti

    /// <summary>
    /// Copies the shipped quantity into the received one unless the Tag shows the received value
    /// was prefilled.
    /// </summary>
    private void tbKolicinaOtpremnica_Leave(object sender, EventArgs e)
    {
      if (DesignMode) return;
      if (tbKolicinaOtpremnica.Tag != null)
        return;
      tbKolicinaPrimljeno.Text = tbKolicinaOtpremnica.Text;
    }

    #endregion

    #region Rok_trajanja
    /// <summary>
    /// Stores the checkbox state, then enables or disables the date box to match.
    /// </summary>
    private void cbDatumIstekaRoka_CheckedChanged(object sender, EventArgs e)
    {
      if (DesignMode) return;
      UnosDatumIstekaRoka = cbDatumIstekaRoka.Checked;
      OnInitUnosDatumaIstekaRoka(UnosDatumIstekaRoka, sender);
    }

    #endregion
  }
}
