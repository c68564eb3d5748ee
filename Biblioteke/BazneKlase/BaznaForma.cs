using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BibliotekaKlasa;
using Europos.Forme.Interfejsi;

namespace BazneKlase
{
    /// <summary>
    /// The base of the program's screens. It carries what the form starter hands a form (language,
    /// report model, rights, help), the form's mode, its caption, captions and messages by number
    /// in its language, the lenient conversions the screens use on field text, and the parts every
    /// screen's designer code finds in place: the tool tip and help providers, the grid layout,
    /// export and log preview helpers, the data sets, the active grid and tab control, the
    /// multi-row grid header, and the export grid's context menu.
    /// </summary>
    public class BaznaForma : Albeno.Forme.BaznaFormaApstract, IBaznaForma
    {
        /// <summary>
        /// The modes a screen can be in; screens go by the names their own code uses, and the view,
        /// edit and add modes have two names each (PREGLED is Pregled, POPRAVKA is Izmena, UNOS is
        /// Dodaj).
        /// </summary>
        public enum ModForme
        {
            none,
            REGULAR,
            NOVI,
            IZMENA,
            Unos,
            Izmena,
            Pregled,
            IzmenaPodataka,
            Dodaj,
            Mijenjaj,
            Zapamti,
            PREGLED = Pregled,
            POPRAVKA = Izmena,
            UNOS = Dodaj
        }

        protected IContainer components = new Container();
        public ToolTip EpToolTip;
        public HelpProvider EpHelp = new HelpProvider();
        public EpH_LayoutHelperComponent LAYOUT;
        public EpH_LogPreviewHelperComponent LOG_PREVIEW;
        public EpH_ExportHelperComponent EXPORT;
        public DataSet epDataSet = new DataSet("epDataSet");
        /// <summary>
        /// The captions of the screen in the languages it is shown in.
        /// </summary>
        public DataSet dsMultiLingval = new DataSet("dsMultiLingval");
        /// <summary>
        /// The grid and the tab control the screen's actions work on.
        /// </summary>
        public DataGridView pAktivniGrid = new DataGridView();
        public TabControl pAktivniTabControl = new TabControl();
        /// <summary>
        /// The multi-row header of the screen's main grid.
        /// </summary>
        public EpH_DGV_MultiHeaderList EpH_HEADERS = new EpH_DGV_MultiHeaderList();
        /// <summary>
        /// The context menu of the export grid (EXPORT.DGV) with the standard export items; a
        /// screen may change and add items in its OnLoad.
        /// </summary>
        public EpH_ContextStripMenuBase DGV_ContextMenu;

        public BaznaForma()
        {
            EpToolTip = new ToolTip(components);
            LAYOUT = new EpH_LayoutHelperComponent(components);
            LOG_PREVIEW = new EpH_LogPreviewHelperComponent(components);
            EXPORT = new EpH_ExportHelperComponent(components);
            DGV_ContextMenu = new EpH_ContextStripMenuBase(components);
            pTrenutniJezik = Setuj.pGlavniJezik;
            DefaultJezik = Setuj.pGlavniJezik;
        }

        /// <summary>
        /// The lexeme of the screen's caption; 0 keeps the caption the designer set.
        /// </summary>
        public uint pIdLexeme { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode && pIdLexeme > 0)
            {
                Text = GetTextLekseme((int)pIdLexeme);
            }
            if (!DesignMode)
            {
                FormatDGV_ContextMenu();
            }
            base.OnLoad(e);
        }

        #region DGV_ContextMenu
        /// <summary>
        /// The export items (Excel raw values, text, CSV, XML) under their caption; the menu goes
        /// on the export grid unless that grid has a menu of its own.
        /// </summary>
        private void FormatDGV_ContextMenu()
        {
            DGV_ContextMenu.Items.Add(new EpH_ContextStripMenuHeaderBase(2066));
            DGV_ContextMenu.Items.Add(new ToolStripSeparator());
            foreach (int id in new int[] { 166431, 16641, 16642, 16644 })
            {
                EpH_CustomPodatak podatak = new EpH_CustomPodatak();
                podatak.ID = id;
                podatak.Naziv = id == 166431 ? GetTextLekseme(16643) + "-RAW" : GetTextLekseme(id);
                DGV_ContextMenu.Items.Add(new EpH_ContextStripMenuItemBase(podatak));
            }
            DGV_ContextMenu.ItemClicked += DGV_ContextMenu_StandardnaStavka_ItemClicked;

            if (EXPORT.DGV != null && EXPORT.DGV.ContextMenuStrip == null)
            {
                EXPORT.DGV.ContextMenuStrip = DGV_ContextMenu;
            }
        }

        /// <summary>
        /// Exports the export grid the menu was opened on; with no rows, message 5522 is shown instead.
        /// Items of other IDs are left to the screen.
        /// </summary>
        private void DGV_ContextMenu_StandardnaStavka_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            EpH_ContextStripMenuItemBase stavka = e.ClickedItem as EpH_ContextStripMenuItemBase;
            if (stavka == null || stavka.CUSTOM_PODATAK == null)
                return;

            string metod = string.Empty;
            EpH_ExportType tip;
            switch (stavka.CUSTOM_PODATAK.ID)
            {
                case 166431:
                    metod = "EpH_ExportExcel_UNI_DGV_RAW";
                    tip = EpH_ExportType.ExportToExcel;
                    break;
                case 16641:
                    tip = EpH_ExportType.ExportToTxt;
                    break;
                case 16642:
                    tip = EpH_ExportType.ExportToCSV;
                    break;
                case 16644:
                    tip = EpH_ExportType.ExportToXML;
                    break;
                default:
                    return;
            }

            DGV_ContextMenu.Close(ToolStripDropDownCloseReason.ItemClicked);
            if (DGV_ContextMenu.DGV_OWNER_ROWS_COUNT > 0)
            {
                EXPORT.EpH_ExportMethodName = metod;
                EXPORT.EpH_ExportMethod(tip);
            }
            else
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(5522));
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IBaznaForma
        /// <summary>
        /// False when the screen cannot start (for example when its data is missing); the starter
        /// then does not show it. Screens override it with their own checks.
        /// </summary>
        public virtual bool IspunjenPreduslovZaStartovanje
        {
            get { return true; }
        }

        public int TrenutniJezik
        {
            get { return pTrenutniJezik; }
            set { pTrenutniJezik = value; }
        }

        public int DefaultJezik { get; set; }
        public bool JeFormaPozvanaIzDrugeForme { get; set; }
        public int RptModel { get; set; }
        public bool UserImaRWOgranicenje { get; set; }

        public HelpProvider EpHelpProvider
        {
            get { return EpHelp; }
        }

        public void PrikaziModalnuFormu()
        {
            ShowDialog();
        }

        /// <summary>
        /// Takes the extra data the form's creator passes; a screen that uses such data overrides it.
        /// </summary>
        public virtual bool SetDopunskePodatke(params object[] parametriZaFormu)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// The language the screen shows its captions and messages in.
        /// </summary>
        public int pTrenutniJezik;

        /// <summary>
        /// The mode the screen is in.
        /// </summary>
        public ModForme TekuciModForme { get; set; } = ModForme.none;

        /// <summary>
        /// True when the screen's grids keep their layout through the grid layout helper.
        /// </summary>
        public bool KoristimLayoutDGV_Helper { get; set; }

        /// <summary>
        /// What a dialog screen hands back to the screen that opened it.
        /// </summary>
        public object RETURN_VALUE { get; set; }

        #region Lekseme i poruke
        /// <summary>
        /// The caption with lexeme number idLekseme in the screen's language.
        /// </summary>
        public string GetTextLekseme(int idLekseme)
        {
            return Class1.Leksema(idLekseme, pTrenutniJezik);
        }

        /// <summary>
        /// The message with number idPoruke in the screen's language.
        /// </summary>
        public string GetTekstPoruke(int idPoruke)
        {
            return Class1.Poruka(idPoruke, pTrenutniJezik);
        }

        /// <summary>
        /// The caption with lexeme number idLekseme in the active language of the program.
        /// </summary>
        public string EpH_GetLexJezikID(int idLekseme)
        {
            return Class1.Leksema(idLekseme, Europos.Init.AktivanJezik.ID);
        }
        #endregion

        #region Konverzije
        /// <summary>
        /// The number in the value's text; 0 when it is not a number.
        /// </summary>
        public decimal meConvert2Decimal(object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? broj : 0;
        }

        public short meConvert2Int16(object vrednost)
        {
            return (short)meConvert2Decimal(vrednost);
        }

        public int meConvert2Int32(object vrednost)
        {
            return (int)meConvert2Decimal(vrednost);
        }

        public long meConvert2Int64(object vrednost)
        {
            return (long)meConvert2Decimal(vrednost);
        }

        /// <summary>
        /// True for "True" in any case or a number other than 0.
        /// </summary>
        public bool meConvert2Bool(object vrednost)
        {
            bool da;
            return bool.TryParse(Convert.ToString(vrednost), out da) ? da : meConvert2Decimal(vrednost) != 0;
        }

        /// <summary>
        /// The date in the value's text (dd.MM.yyyy as the forms write it, else the current
        /// culture's); DateTime.MinValue when it is not a date.
        /// </summary>
        public DateTime meConvert2DateTime(object vrednost)
        {
            return vrednost.KonvertujObjekatDatum();
        }
        #endregion
    }
}
