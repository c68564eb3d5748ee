namespace Robno
{
    partial class EpH_eOtpremnica
    {
        public EpH_eOtpremnica()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SPLT_MAIN = new evveVel.EpH_SplitContainer();
            this.TLP_AKCIJE = new evveVel.EpH_TableLayoutPanel();
            this.panAKCIJE = new evveVel.EpH_PanelPodlogaLite();
            this.labEntryPointDocumentData = new evveVel.EpH_Label();
            this.ACTION_PANEL = new evveVel.EpH_ActionItemsPanelLite();
            this.panMoveButtons = new evveVel.EpH_Panel();
            this.butFirst = new evveVel.EpH_MoveButton();
            this.butPrevious = new evveVel.EpH_MoveButton();
            this.butNext = new evveVel.EpH_MoveButton();
            this.butLast = new evveVel.EpH_MoveButton();
            this.panActionButtons = new evveVel.EpH_TableLayoutPanel();
            this.butPrimeniFilter = new evveVel.EpH_SplitButton();
            this.butFunkcije = new evveVel.EpH_SplitButton();
            this.butIzmena = new evveVel.EpH_SplitButton();
            this.butSacuvaj = new evveVel.EpH_SplitButton();
            this.butPonisti = new evveVel.EpH_SplitButton();
            this.butIzlaz = new evveVel.EpH_SplitButton();
            this.STATUS_USER_MAIN = new evveVel.EpH_ToolStripUserDetails();
            this.ST_UNEO = new evveVel.EpH_TextPanel();
            this.ST_IZMENIO = new evveVel.EpH_TextPanel();
            this.TAB_CTRL_MAIN = new Europos.Controls.EpH_TabControl();
            this.molimSacekajte1 = new BibliotekaKlasa.EpH_MolimSacekajte_BGW();
            this.TP_IZLAZNE_OTP = new System.Windows.Forms.TabPage();
            this.TP_IZLAZNE_PRI = new System.Windows.Forms.TabPage();
            this.TP_ULAZNE_OTP = new System.Windows.Forms.TabPage();
            this.TP_ULAZNE_PRI = new System.Windows.Forms.TabPage();
            this.SPLT_IZO = new evveVel.EpH_SplitContainer();
            this.panFilter_IZO = new evveVel.EpH_PanelPodlogaLite();
            this.TAB_CTRL_IZO = new Europos.Controls.EpH_TabControl();
            this.TP_TABELA_IZO = new System.Windows.Forms.TabPage();
            this.TP_DETALJI_IZO = new System.Windows.Forms.TabPage();
            this.labNaslov_IZO_DET = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.TAB_CTRL_IZO_DET = new Europos.Controls.EpH_TabControl();
            this.SPLT_IZP = new evveVel.EpH_SplitContainer();
            this.panFilter_IZP = new evveVel.EpH_PanelPodlogaLite();
            this.TAB_CTRL_IZP = new Europos.Controls.EpH_TabControl();
            this.TP_TABELA_IZP = new System.Windows.Forms.TabPage();
            this.TP_DETALJI_IZP = new System.Windows.Forms.TabPage();
            this.labNaslov_IZP_DET = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.TAB_CTRL_IZP_DET = new Europos.Controls.EpH_TabControl();
            this.SPLT_ULO = new evveVel.EpH_SplitContainer();
            this.panFilter_ULO = new evveVel.EpH_PanelPodlogaLite();
            this.TAB_CTRL_ULO = new Europos.Controls.EpH_TabControl();
            this.TP_TABELA_ULO = new System.Windows.Forms.TabPage();
            this.TP_DETALJI_ULO = new System.Windows.Forms.TabPage();
            this.labNaslov_ULO_DET = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.TAB_CTRL_ULO_DET = new Europos.Controls.EpH_TabControl();
            this.SPLT_ULP = new evveVel.EpH_SplitContainer();
            this.panFilter_ULP = new evveVel.EpH_PanelPodlogaLite();
            this.TAB_CTRL_ULP = new Europos.Controls.EpH_TabControl();
            this.TP_TABELA_ULP = new System.Windows.Forms.TabPage();
            this.TP_DETALJI_ULP = new System.Windows.Forms.TabPage();
            this.labNaslov_ULP_DET = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.TAB_CTRL_ULP_DET = new Europos.Controls.EpH_TabControl();
            this.TLP_DATUMI_IZO_FLT = new System.Windows.Forms.TableLayoutPanel();
            this.labPeriodOdOd_IZO_FLT = new evveVel.EpH_Label();
            this.labtbDatumOd_IZO_FLT = new evveVel.EpH_Label();
            this.tbDatumDo_IZO_FLT = new evveVel.EpH_Label();
            this.labPeriod_DDO_IZO_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_DDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_DDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_DDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_DDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labPeriod_SDO_IZO_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_SDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_SDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_SDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_SDO_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labPeriod_PUP_Pocetak_IZO_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_PUP_Pocetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_PUP_Pocetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_PUP_Pocetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_PUP_Pocetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labPeriod_PUP_Zavrsetak_IZO_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_PUP_Zavrsetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_PUP_Zavrsetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_PUP_Zavrsetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_PUP_Zavrsetak_IZO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labMS_Analitika_IZO_FLT = new evveVel.EpH_Label();
            this.MS_Analitika_IZO_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_OJ_IZO_FLT = new evveVel.EpH_Label();
            this.MS_OJ_IZO_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_STAT_EDI_IZO_FLT = new evveVel.EpH_Label();
            this.MS_STAT_EDI_IZO_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labMS_VSL_EDI_IZO_FLT = new evveVel.EpH_Label();
            this.MS_VSL_EDI_IZO_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labMS_ST_28_IZO_FLT = new evveVel.EpH_Label();
            this.MS_ST_28_IZO_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.chkSamoDokumentiJavnihPreduzeca_IZO = new evveVel.EpH_CheckBox();
            this.chkSamoDokumentiSaAkciznimArtiklima_IZO = new evveVel.EpH_CheckBox();
            this.TLP_SERVICE_STATE = new evveVel.EpH_TableLayoutPanel();
            this.labDnevnaRutina_IZO_FLT = new evveVel.EpH_Label();
            this.butDnevnaRutina_IZO_FLT = new evveVel.EpH_Button();
            this.labDostupnost_IZO_FLT = new evveVel.EpH_Label();
            this.butProveriDostupnost_IZO_FLT = new evveVel.EpH_Button();
            this.TLP_DATUMI_IZP_FLT = new System.Windows.Forms.TableLayoutPanel();
            this.labPeriodOdOd_IZP_FLT = new evveVel.EpH_Label();
            this.labtbDatumOd_IZP_FLT = new evveVel.EpH_Label();
            this.tbDatumDo_IZP_FLT = new evveVel.EpH_Label();
            this.labPeriod_DDO_IZP_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_DDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_DDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_DDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_DDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labPeriod_SDO_IZP_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_SDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_SDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_SDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_SDO_IZP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labMS_Analitika_IZP_FLT = new evveVel.EpH_Label();
            this.MS_Analitika_IZP_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_OJ_IZP_FLT = new evveVel.EpH_Label();
            this.MS_OJ_IZP_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_STAT_EDI_IZP_FLT = new evveVel.EpH_Label();
            this.MS_STAT_EDI_IZP_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.TLP_DATUMI_ULO_FLT = new System.Windows.Forms.TableLayoutPanel();
            this.labPeriodOdOd_ULO_FLT = new evveVel.EpH_Label();
            this.labtbDatumOd_ULO_FLT = new evveVel.EpH_Label();
            this.tbDatumDo_ULO_FLT = new evveVel.EpH_Label();
            this.labPeriod_DDO_ULO_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_DDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_DDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_DDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_DDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labPeriod_SDO_ULO_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_SDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_SDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_SDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_SDO_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labMS_Analitika_ULO_FLT = new evveVel.EpH_Label();
            this.MS_Analitika_ULO_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_OJ_ULO_FLT = new evveVel.EpH_Label();
            this.MS_OJ_ULO_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_STAT_EDI_ULO_FLT = new evveVel.EpH_Label();
            this.MS_STAT_EDI_ULO_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labtbBrojDokumenta_ULO_FLT = new evveVel.EpH_Label();
            this.tbBrojDokumenta_ULO_FLT = new evveVel.EpH_TextBoxGlobal();
            this.chkSamoDokSaNeprepoznatimStavkama_ULO_FLT = new evveVel.EpH_CheckBox();
            this.chkSamoNeprepoznateOJ_ULO_FLT = new evveVel.EpH_CheckBox();
            this.TLP_DATUMI_ULP_FLT = new System.Windows.Forms.TableLayoutPanel();
            this.labPeriodOdOd_ULP_FLT = new evveVel.EpH_Label();
            this.labtbDatumOd_ULP_FLT = new evveVel.EpH_Label();
            this.tbDatumDo_ULP_FLT = new evveVel.EpH_Label();
            this.labPeriod_DDO_ULP_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_DDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_DDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_DDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_DDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labPeriod_SDO_ULP_FLT = new evveVel.EpH_Label();
            this.tbDatumOd_SDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeOd_SDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbDatumDo_SDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.tbVremeDo_SDO_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.labMS_Analitika_ULP_FLT = new evveVel.EpH_Label();
            this.MS_Analitika_ULP_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_OJ_ULP_FLT = new evveVel.EpH_Label();
            this.MS_OJ_ULP_FLT = new evveVel.EpH_MS_ACP_Custom_Konsult();
            this.labMS_STAT_EDI_ULP_FLT = new evveVel.EpH_Label();
            this.MS_STAT_EDI_ULP_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labMS_VSL_EDI_ULP_FLT = new evveVel.EpH_Label();
            this.MS_VSL_EDI_ULP_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labtbBrojDokumenta_ULP_FLT = new evveVel.EpH_Label();
            this.tbBrojDokumenta_ULP_FLT = new evveVel.EpH_TextBoxGlobal();
            this.chkSamoDokSaNeprepoznatimStavkama_ULP_FLT = new evveVel.EpH_CheckBox();
            this.chkSamoNeprepoznateOJ_ULP_FLT = new evveVel.EpH_CheckBox();
            this.panUtil_DGV_IZO = new evveVel.EpH_Panel();
            this.panDGV_IZO = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_IZO = new evveVel.EpDataGridView();
            this.TLP_Util_IZO = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_IZO = new evveVel.EpH_LocirajLite();
            this.butLOG_IZO = new evveVel.EpH_Button();
            this.butAttachment_IZO = new evveVel.EpH_Button();
            this.labAttachments = new evveVel.EpH_Badge();
            this.butPDF_IZO = new evveVel.EpH_Button();
            this.labIzborZaKopiranje_IZO = new evveVel.EpH_Label();
            this.XBUT_FILTER_COLLAPSE_IZO = new evveVel.EpH_Button();
            this.panUcitani_DGV_IZO = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_IZO = new evveVel.EpH_Label();
            this.tbUcitani_DGV_IZO = new evveVel.EpH_Label();
            this.panUtil_DGV_IZP = new evveVel.EpH_Panel();
            this.panDGV_IZP = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_IZP = new evveVel.EpDataGridView();
            this.TLP_Util_IZP = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_IZP = new evveVel.EpH_LocirajLite();
            this.butLOG_IZP = new evveVel.EpH_Button();
            this.butAttachment_IZP = new evveVel.EpH_Button();
            this.butPDF_IZP = new evveVel.EpH_Button();
            this.XBUT_FILTER_COLLAPSE_IZP = new evveVel.EpH_Button();
            this.panUcitani_DGV_IZP = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_IZP = new evveVel.EpH_Label();
            this.tbUcitani_DGV_IZP = new evveVel.EpH_Label();
            this.panUtil_DGV_ULO = new evveVel.EpH_Panel();
            this.panDGV_ULO = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ULO = new evveVel.EpDataGridView();
            this.TLP_Util_ULO = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_ULO = new evveVel.EpH_LocirajLite();
            this.butLOG_ULO = new evveVel.EpH_Button();
            this.butAttachment_ULO = new evveVel.EpH_Button();
            this.butPDF_ULO = new evveVel.EpH_Button();
            this.XBUT_FILTER_COLLAPSE_ULO = new evveVel.EpH_Button();
            this.panUcitani_DGV_ULO = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_ULO = new evveVel.EpH_Label();
            this.tbUcitani_DGV_ULO = new evveVel.EpH_Label();
            this.panUtil_DGV_ULP = new evveVel.EpH_Panel();
            this.panDGV_ULP = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ULP = new evveVel.EpDataGridView();
            this.TLP_Util_ULP = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_ULP = new evveVel.EpH_LocirajLite();
            this.butLOG_ULP = new evveVel.EpH_Button();
            this.butAttachment_ULP = new evveVel.EpH_Button();
            this.butPDF_ULP = new evveVel.EpH_Button();
            this.XBUT_FILTER_COLLAPSE_ULP = new evveVel.EpH_Button();
            this.panUcitani_DGV_ULP = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_ULP = new evveVel.EpH_Label();
            this.tbUcitani_DGV_ULP = new evveVel.EpH_Label();
            this.TP_IZO_DET_0 = new System.Windows.Forms.TabPage();
            this.TP_IZO_DET_1 = new System.Windows.Forms.TabPage();
            this.TP_IZO_DET_2 = new System.Windows.Forms.TabPage();
            this.TP_IZO_DET_3 = new System.Windows.Forms.TabPage();
            this.TP_IZO_DET_4 = new System.Windows.Forms.TabPage();
            this.TP_IZO_DET_5 = new System.Windows.Forms.TabPage();
            this.panLOC_DGV_IZO_KON = new evveVel.EpH_Panel();
            this.panDGV_IZO_KON = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_IZO_KON = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_IZO_KON = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_IZO_KON = new evveVel.EpH_LocirajLite();
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON = new evveVel.EpH_Button();
            this.butLOG_DGV_IZO_KON = new evveVel.EpH_Button();
            this.MD_IZO_KON = new evveVel.EpDGV_TipRedaMasterDetailComponent(this.components);
            this.labtbBrojOtpreminice_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbBrojOtpreminice_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbTipOtpremnice_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbTipOtpremnice_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBrojPonude_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbBrojPonude_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBrojOkvirnogSporazuma_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbBrojOkvirnogSporazuma_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBrojUgovora_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbBrojUgovora_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.panIsporukaHeader_IZO_DET_1 = new evveVel.EpH_Label();
            this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.tbPlaniranoVremePocetkaOtpreme_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbStvarniDatumOtpreme_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbStvarniDatumOtpreme_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.tbStvarnoVremeOtpreme_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBrojPaketa_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbBrojPaketa_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbZapremina_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbZapremina_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.cboJME_Zapremina_IZO_DET_1 = new evveVel.EpH_ComboBox();
            this.labtbTezina_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbTezina_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.cboJME_Tezina_IZO_DET_1 = new evveVel.EpH_ComboBox();
            this.labtbNapomena_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbNapomena_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labtbNapomenaRobaTreceStrane_IZO_DET_1 = new evveVel.EpH_Label();
            this.tbNapomenaRobaTreceStrane_IZO_DET_1 = new evveVel.EpH_TextBoxGlobal();
            this.labcboJME_IZO_DET_1 = new evveVel.EpH_Label();
            this.chkPovracaj_IZO_DET_1 = new evveVel.EpH_CheckBox();
            this.chkOpasneMaterije_IZO_DET_1 = new evveVel.EpH_CheckBox();
            this.chkRobaTreceStrane_IZO_DET_1 = new evveVel.EpH_CheckBox();
            this.labNacinOtpremeNaziv_IZO_DET_1 = new evveVel.EpH_Label();
            this.butATT_IZO_DET_1_Add = new evveVel.EpH_Button();
            this.butATT_IZO_DET_1_Preview = new evveVel.EpH_Button();
            this.panDGV_ATT_IZO_DET_1 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ATT_IZO_DET_1 = new evveVel.EpDataGridView();
            this.panPosiljalac_IZO_DET_2 = new evveVel.EpH_PanelPodlogaLite();
            this.panPrimalac_IZO_DET_2 = new evveVel.EpH_PanelPodlogaLite();
            this.panAdrOtp_IZO_DET_2 = new evveVel.EpH_PanelPodlogaLite();
            this.panAdrOdr_IZO_DET_2 = new evveVel.EpH_PanelPodlogaLite();
            this.labtbNaziv_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbNaziv_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbAdresa_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbAdresa_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbPIB_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbPIB_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbMaticniBroj_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbMaticniBroj_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labHeaderKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.labtbImePrezimeKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbImePrezimeKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbeMailKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbeMailKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbTelefonKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbTelefonKO_Posiljalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.butPronadjiPosiljalac_IZO_DET_2 = new evveVel.EpH_SplitButton();
            this.labtbNaziv_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbNaziv_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbAdresa_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbAdresa_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbPIB_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbPIB_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbMaticniBroj_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbMaticniBroj_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labHeaderKO_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.labtbImePrezimeKO_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbImePrezimeKO_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbeMailKO_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbeMailKO_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbTelefonKO_Primalac_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbTelefonKO_Primalac_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.butPronadjiPrimaoc_IZO_DET_2 = new evveVel.EpH_SplitButton();
            this.labtbSifraObjekta_AdrOtp_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbSifraObjekta_AdrOtp_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbUlica_AdrOtp_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbUlica_AdrOtp_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBroj_AdrOtp_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbBroj_AdrOtp_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbPostanskiBroj_AdrOtp_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbPostanskiBroj_AdrOtp_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labMS_Mesto_AdrOtp_IZO_DET_2 = new evveVel.EpH_Label();
            this.MS_Mesto_AdrOtp_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbSifraObjekta_AdrOdr_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbSifraObjekta_AdrOdr_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbUlica_AdrOdr_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbUlica_AdrOdr_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBroj_AdrOdr_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbBroj_AdrOdr_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbPostanskiBroj_AdrOdr_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbPostanskiBroj_AdrOdr_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labMS_Mesto_AdrOdr_IZO_DET_2 = new evveVel.EpH_Label();
            this.MS_Mesto_AdrOdr_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2 = new evveVel.EpH_Label();
            this.tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2 = new evveVel.EpH_TextBoxGlobal();
            this.TLP_NacinOtpreme_IZO_DET_3 = new evveVel.EpH_TableLayoutPanel();
            this.labcboNacinOtpreme_IZO_DET_3 = new evveVel.EpH_Label();
            this.cboNacinOtpreme_IZO_DET_3 = new evveVel.EpH_ComboStSt();
            this.panUtovarIstovar_IZO_DET_3 = new evveVel.EpH_Panel();
            this.labFazeVoznje_IZO_DET_3 = new evveVel.EpH_Label();
            this.butDodajNovi_IZO_DET_3 = new evveVel.EpH_Button();
            this.butIzmena_IZO_DET_3 = new evveVel.EpH_Button();
            this.butUpisi_IZO_DET_3 = new evveVel.EpH_Button();
            this.butPonisti_IZO_DET_3 = new evveVel.EpH_Button();
            this.butObrisi_IZO_DET_3 = new evveVel.EpH_SplitButton();
            this.panDGV_FAZ_IZO_DET_3 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_FAZ_IZO_DET_3 = new evveVel.EpDataGridView();
            this.panLicnaDostavaPreuzimanje_IZO_DET_3 = new evveVel.EpH_Panel();
            this.labtbImePrezime_LDP_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbImePrezime_LDP_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBrojLicneKarte_LDP_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbBrojLicneKarte_LDP_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.panMestoUtuvara_IZO_DET_3 = new evveVel.EpH_PanelPodlogaLite();
            this.panMestoIstovara_IZO_DET_3 = new evveVel.EpH_PanelPodlogaLite();
            this.labHeader_OpstiPrevoznik_IZO_DET_3 = new evveVel.EpH_Label();
            this.labtbNazivPrevoznika_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbNazivPrevoznika_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbAdresaPrevoznika_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbAdresaPrevoznika_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbGradPrevoznika_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbGradPrevoznika_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbPIB_Prevoznika_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbPIB_Prevoznika_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbMaticniBrojPrevoznika_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbMaticniBrojPrevoznika_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbJBKJS_Prevoznika_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbJBKJS_Prevoznika_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.tbNazivMestoUtovara_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.butPronadjiPrevoznika = new evveVel.EpH_Button();
            this.labHeader_OpstiVozac_IZO_DET_3 = new evveVel.EpH_Label();
            this.labImePrezimeVozaca_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbImePrezimeVozaca_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbRegistarskiBroj_Vozac_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbRegistarskiBroj_Vozac_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbTelefonVozaca_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbTelefonVozaca_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.labtbEmailVozaca_IZO_DET_3 = new evveVel.EpH_Label();
            this.tbEmailVozaca_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.tbNazivMestoIsporuke_IZO_DET_3 = new evveVel.EpH_TextBoxGlobal();
            this.panUtil_DGV_IZO_KON_ART_4 = new evveVel.EpH_Panel();
            this.panDGV_IZO_KON_ART_4 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_IZO_KON_ART_4 = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_IZO_KON_ART_4 = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_IZO_KON_ART_4 = new evveVel.EpH_LocirajLite();
            this.panUcitani_DGV_IZO_KON_ART_4 = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_IZO_KON_ART_4 = new evveVel.EpH_Label();
            this.tbUcitani_DGV_IZO_KON_ART_4 = new evveVel.EpH_Label();
            this.TLP_NacinOtpreme_IZO_DET_5 = new evveVel.EpH_TableLayoutPanel();
            this.labOpasneMaterije_IZO_DET_5 = new evveVel.EpH_Label();
            this.panUtovarIstovar_IZO_DET_5 = new evveVel.EpH_Panel();
            this.butDodajNovi_IZO_DET_5 = new evveVel.EpH_Button();
            this.butIzmena_IZO_DET_5 = new evveVel.EpH_Button();
            this.butUpisi_IZO_DET_5 = new evveVel.EpH_Button();
            this.butPonisti_IZO_DET_5 = new evveVel.EpH_Button();
            this.butObrisi_IZO_DET_5 = new evveVel.EpH_SplitButton();
            this.panDGV_OPM_IZO_DET_5 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_OPM_IZO_DET_5 = new evveVel.EpDataGridView();
            this.labtbNaziv_OM_IZO_DET_5 = new evveVel.EpH_Label();
            this.tbNaziv_OM_IZO_DET_5 = new evveVel.EpH_TextBoxGlobal();
            this.panOpis_OM_IZO_DET_5 = new evveVel.EpH_PanelPodlogaLite();
            this.panKomentar_OM_IZO_DET_5 = new evveVel.EpH_PanelPodlogaLite();
            this.tbOpis_OM_IZO_DET_5 = new evveVel.EpH_TextBoxGlobal();
            this.tbKomentar_OM_IZO_DET_5 = new evveVel.EpH_TextBoxGlobal();
            this.TP_IZP_DET_0 = new System.Windows.Forms.TabPage();
            this.TP_IZP_DET_4 = new System.Windows.Forms.TabPage();
            this.panLOC_DGV_IZP_KON = new evveVel.EpH_Panel();
            this.panDGV_IZP_KON = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_IZP_KON = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_IZP_KON = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_IZP_KON = new evveVel.EpH_LocirajLite();
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON = new evveVel.EpH_Button();
            this.butLOG_DGV_IZP_KON = new evveVel.EpH_Button();
            this.MD_IZP_KON = new evveVel.EpDGV_TipRedaMasterDetailComponent(this.components);
            this.panUtil_DGV_IZP_KON_ART_1 = new evveVel.EpH_Panel();
            this.panDGV_IZP_KON_ART_1 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_IZP_KON_ART_1 = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_IZP_KON_ART_1 = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_IZP_KON_ART_1 = new evveVel.EpH_LocirajLite();
            this.panUcitani_DGV_IZP_KON_ART_1 = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_IZP_KON_ART_1 = new evveVel.EpH_Label();
            this.tbUcitani_DGV_IZP_KON_ART_1 = new evveVel.EpH_Label();
            this.TP_ULO_DET_0 = new System.Windows.Forms.TabPage();
            this.TP_ULO_DET_1 = new System.Windows.Forms.TabPage();
            this.panLOC_DGV_ULO_KON = new evveVel.EpH_Panel();
            this.panDGV_ULO_KON = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ULO_KON = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_ULO_KON = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_ULO_KON = new evveVel.EpH_LocirajLite();
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON = new evveVel.EpH_Button();
            this.butLOG_DGV_ULO_KON = new evveVel.EpH_Button();
            this.MD_ULO_KON = new evveVel.EpDGV_TipRedaMasterDetailComponent(this.components);
            this.TP_ULP_DET_0 = new System.Windows.Forms.TabPage();
            this.TP_ULP_DET_1 = new System.Windows.Forms.TabPage();
            this.panLOC_DGV_ULP_KON = new evveVel.EpH_Panel();
            this.panDGV_ULP_KON = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ULP_KON = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_ULP_KON = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_ULP_KON = new evveVel.EpH_LocirajLite();
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON = new evveVel.EpH_Button();
            this.butLOG_DGV_ULP_KON = new evveVel.EpH_Button();
            this.MD_ULP_KON = new evveVel.EpDGV_TipRedaMasterDetailComponent(this.components);
            this.panUtil_DGV_ULO_KON_ART_1 = new evveVel.EpH_Panel();
            this.panDGV_ULO_KON_ART_1 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ULO_KON_ART_1 = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_ULO_KON_ART_1 = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_ULO_KON_ART_1 = new evveVel.EpH_LocirajLite();
            this.butPrihvati_u_Celosti_DGV_ULO_KON_ART_1 = new evveVel.EpH_SplitButton();
            this.butOdbij_u_Celosti_DGV_ULO_KON_ART_1 = new evveVel.EpH_SplitButton();
            this.panUcitani_DGV_ULO_KON_ART_1 = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_ULO_KON_ART_1 = new evveVel.EpH_Label();
            this.tbUcitani_DGV_ULO_KON_ART_1 = new evveVel.EpH_Label();
            this.panUtil_DGV_ULP_KON_ART_1 = new evveVel.EpH_Panel();
            this.panDGV_ULP_KON_ART_1 = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_ULP_KON_ART_1 = new evveVel.EpDataGridView();
            this.TLP_Util_DGV_ULP_KON_ART_1 = new evveVel.EpH_TableLayoutPanel();
            this.LOCIRAJ_DGV_ULP_KON_ART_1 = new evveVel.EpH_LocirajLite();
            this.panUcitani_DGV_ULP_KON_ART_1 = new evveVel.EpH_Panel();
            this.labtbUcitani_DGV_ULP_KON_ART_1 = new evveVel.EpH_Label();
            this.tbUcitani_DGV_ULP_KON_ART_1 = new evveVel.EpH_Label();
            this.butACT_PosaljiNaSEOP_IZO_IZP = new evveVel.EpH_SplitButton();
            this.butACT_PocetakTransporta_IZO = new evveVel.EpH_SplitButton();
            this.butACT_Storniranje_SEOP_IZO = new evveVel.EpH_SplitButton();
            this.butACT_MasovnoKopiranje_IZO = new evveVel.EpH_SplitButton();
            this.butACT_PrepoznajOJ_ULO = new evveVel.EpH_SplitButton();
            this.butACT_PrepoznajArtikle_ULO = new evveVel.EpH_SplitButton();
            this.butACT_FizickiPrijem_ULO = new evveVel.EpH_SplitButton();
            this.butACT_MasovnoKreiranjeIZP_ULO = new evveVel.EpH_SplitButton();
            this.butACT_Prihvati_ULP = new evveVel.EpH_SplitButton();
            this.butACT_Odbij_ULP = new evveVel.EpH_SplitButton();
            this.butACT_Sinhronizacija_ALL = new evveVel.EpH_SplitButton();
            this.butACT_UnosDokumenata_ALL = new evveVel.EpH_SplitButton();
            this.BS_KONK_IZO = new System.Windows.Forms.BindingSource(this.components);
            this.kIZO_Oznaci = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_AdresaOdredista = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_Alfa_Sifra_VSL = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_BrojDokumenta = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_DaLiDokumentSadrziSEOPPodatke = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_KMD_HasDetails = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_KMD_NazivPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_KMD_NazivZaglavljaPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_KMD_Podatak = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_Naziv_OJ_Otpreme = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_Naziv_Primalac = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_Naziv_Status = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_Naziv_VSL = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_OpasneMaterije = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_PovratRobe = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_RobaTreceStrane = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_Storniran = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_VoznjaZapoceta = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_BrojDokumenta = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_HasDetails = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZP_KMD_NazivPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_NazivZaglavljaPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_Podatak = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_Storniran = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZP_Oznaci = new evveVel.EpDGV_CheckBoxColumn();
            this.kULO_Oznaci = new evveVel.EpDGV_CheckBoxColumn();
            this.kULO_BrojDokumenta = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_KMD_NazivZaglavljaPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_KMD_Podatak = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_Naziv_OJ_Prijem = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_Naziv_Posiljalac = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_Naziv_Status = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_Sifra_OJ_Prijem = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_Sifra_Posiljalac = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_ExternalID = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_FK_Dokument = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_FK_Header = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_KMD_IsExpanded = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZO_KMD_TipReda = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_KMD_fk_NazivPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_KMD_fk_NazivZaglavljaPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_KMD_sort = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_StatusIdExt = new evveVel.EpDGV_TextBoxColumn();
            this.kIZO_pk_id = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_ExternalID = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_FK_Dokument = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_FK_Header = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_TipReda = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_fk_NazivPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_fk_NazivZaglavljaPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_KMD_IsExpanded = new evveVel.EpDGV_CheckBoxColumn();
            this.kIZP_KMD_sort = new evveVel.EpDGV_TextBoxColumn();
            this.kIZP_StatusIdExt = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_BrojPriloga = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_ExternalID = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_FK_Dokument = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_FK_Header = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_FK_Status = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_GuidDokumenta = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_KMD_TipReda = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_KMD_HasDetails = new evveVel.EpDGV_CheckBoxColumn();
            this.kULO_KMD_NazivPodatka = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_KMD_IsExpanded = new evveVel.EpDGV_CheckBoxColumn();
            this.kULO_KMD_sort = new evveVel.EpDGV_TextBoxColumn();
            this.kULO_StatusIdExt = new evveVel.EpDGV_TextBoxColumn();
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.TLP_AKCIJE.SuspendLayout();
            this.panAKCIJE.SuspendLayout();
            this.panMoveButtons.SuspendLayout();
            this.panActionButtons.SuspendLayout();
            this.STATUS_USER_MAIN.SuspendLayout();
            this.TAB_CTRL_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.molimSacekajte1)).BeginInit();
            this.TP_IZLAZNE_OTP.SuspendLayout();
            this.TP_IZLAZNE_PRI.SuspendLayout();
            this.TP_ULAZNE_OTP.SuspendLayout();
            this.TP_ULAZNE_PRI.SuspendLayout();
            this.SPLT_IZO.Panel1.SuspendLayout();
            this.SPLT_IZO.Panel2.SuspendLayout();
            this.SPLT_IZO.SuspendLayout();
            this.panFilter_IZO.SuspendLayout();
            this.TAB_CTRL_IZO.SuspendLayout();
            this.TP_TABELA_IZO.SuspendLayout();
            this.TP_DETALJI_IZO.SuspendLayout();
            this.TAB_CTRL_IZO_DET.SuspendLayout();
            this.SPLT_IZP.Panel1.SuspendLayout();
            this.SPLT_IZP.Panel2.SuspendLayout();
            this.SPLT_IZP.SuspendLayout();
            this.panFilter_IZP.SuspendLayout();
            this.TAB_CTRL_IZP.SuspendLayout();
            this.TP_TABELA_IZP.SuspendLayout();
            this.TP_DETALJI_IZP.SuspendLayout();
            this.TAB_CTRL_IZP_DET.SuspendLayout();
            this.SPLT_ULO.Panel1.SuspendLayout();
            this.SPLT_ULO.Panel2.SuspendLayout();
            this.SPLT_ULO.SuspendLayout();
            this.panFilter_ULO.SuspendLayout();
            this.TAB_CTRL_ULO.SuspendLayout();
            this.TP_TABELA_ULO.SuspendLayout();
            this.TP_DETALJI_ULO.SuspendLayout();
            this.TAB_CTRL_ULO_DET.SuspendLayout();
            this.SPLT_ULP.Panel1.SuspendLayout();
            this.SPLT_ULP.Panel2.SuspendLayout();
            this.SPLT_ULP.SuspendLayout();
            this.panFilter_ULP.SuspendLayout();
            this.TAB_CTRL_ULP.SuspendLayout();
            this.TP_TABELA_ULP.SuspendLayout();
            this.TP_DETALJI_ULP.SuspendLayout();
            this.TAB_CTRL_ULP_DET.SuspendLayout();
            this.TLP_DATUMI_IZO_FLT.SuspendLayout();
            this.TLP_SERVICE_STATE.SuspendLayout();
            this.TLP_DATUMI_IZP_FLT.SuspendLayout();
            this.TLP_DATUMI_ULO_FLT.SuspendLayout();
            this.TLP_DATUMI_ULP_FLT.SuspendLayout();
            this.panUtil_DGV_IZO.SuspendLayout();
            this.panDGV_IZO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZO)).BeginInit();
            this.TLP_Util_IZO.SuspendLayout();
            this.panUcitani_DGV_IZO.SuspendLayout();
            this.panUtil_DGV_IZP.SuspendLayout();
            this.panDGV_IZP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZP)).BeginInit();
            this.TLP_Util_IZP.SuspendLayout();
            this.panUcitani_DGV_IZP.SuspendLayout();
            this.panUtil_DGV_ULO.SuspendLayout();
            this.panDGV_ULO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULO)).BeginInit();
            this.TLP_Util_ULO.SuspendLayout();
            this.panUcitani_DGV_ULO.SuspendLayout();
            this.panUtil_DGV_ULP.SuspendLayout();
            this.panDGV_ULP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULP)).BeginInit();
            this.TLP_Util_ULP.SuspendLayout();
            this.panUcitani_DGV_ULP.SuspendLayout();
            this.TP_IZO_DET_0.SuspendLayout();
            this.TP_IZO_DET_1.SuspendLayout();
            this.TP_IZO_DET_2.SuspendLayout();
            this.TP_IZO_DET_3.SuspendLayout();
            this.TP_IZO_DET_4.SuspendLayout();
            this.TP_IZO_DET_5.SuspendLayout();
            this.panLOC_DGV_IZO_KON.SuspendLayout();
            this.panDGV_IZO_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZO_KON)).BeginInit();
            this.TLP_Util_DGV_IZO_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MD_IZO_KON)).BeginInit();
            this.panDGV_ATT_IZO_DET_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ATT_IZO_DET_1)).BeginInit();
            this.panPosiljalac_IZO_DET_2.SuspendLayout();
            this.panPrimalac_IZO_DET_2.SuspendLayout();
            this.panAdrOtp_IZO_DET_2.SuspendLayout();
            this.panAdrOdr_IZO_DET_2.SuspendLayout();
            this.TLP_NacinOtpreme_IZO_DET_3.SuspendLayout();
            this.panUtovarIstovar_IZO_DET_3.SuspendLayout();
            this.panDGV_FAZ_IZO_DET_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_FAZ_IZO_DET_3)).BeginInit();
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.SuspendLayout();
            this.panMestoUtuvara_IZO_DET_3.SuspendLayout();
            this.panMestoIstovara_IZO_DET_3.SuspendLayout();
            this.panUtil_DGV_IZO_KON_ART_4.SuspendLayout();
            this.panDGV_IZO_KON_ART_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZO_KON_ART_4)).BeginInit();
            this.TLP_Util_DGV_IZO_KON_ART_4.SuspendLayout();
            this.panUcitani_DGV_IZO_KON_ART_4.SuspendLayout();
            this.TLP_NacinOtpreme_IZO_DET_5.SuspendLayout();
            this.panUtovarIstovar_IZO_DET_5.SuspendLayout();
            this.panDGV_OPM_IZO_DET_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_OPM_IZO_DET_5)).BeginInit();
            this.panOpis_OM_IZO_DET_5.SuspendLayout();
            this.panKomentar_OM_IZO_DET_5.SuspendLayout();
            this.TP_IZP_DET_0.SuspendLayout();
            this.TP_IZP_DET_4.SuspendLayout();
            this.panLOC_DGV_IZP_KON.SuspendLayout();
            this.panDGV_IZP_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZP_KON)).BeginInit();
            this.TLP_Util_DGV_IZP_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MD_IZP_KON)).BeginInit();
            this.panUtil_DGV_IZP_KON_ART_1.SuspendLayout();
            this.panDGV_IZP_KON_ART_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZP_KON_ART_1)).BeginInit();
            this.TLP_Util_DGV_IZP_KON_ART_1.SuspendLayout();
            this.panUcitani_DGV_IZP_KON_ART_1.SuspendLayout();
            this.TP_ULO_DET_0.SuspendLayout();
            this.TP_ULO_DET_1.SuspendLayout();
            this.panLOC_DGV_ULO_KON.SuspendLayout();
            this.panDGV_ULO_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULO_KON)).BeginInit();
            this.TLP_Util_DGV_ULO_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MD_ULO_KON)).BeginInit();
            this.TP_ULP_DET_0.SuspendLayout();
            this.TP_ULP_DET_1.SuspendLayout();
            this.panLOC_DGV_ULP_KON.SuspendLayout();
            this.panDGV_ULP_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULP_KON)).BeginInit();
            this.TLP_Util_DGV_ULP_KON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MD_ULP_KON)).BeginInit();
            this.panUtil_DGV_ULO_KON_ART_1.SuspendLayout();
            this.panDGV_ULO_KON_ART_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULO_KON_ART_1)).BeginInit();
            this.TLP_Util_DGV_ULO_KON_ART_1.SuspendLayout();
            this.panUcitani_DGV_ULO_KON_ART_1.SuspendLayout();
            this.panUtil_DGV_ULP_KON_ART_1.SuspendLayout();
            this.panDGV_ULP_KON_ART_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULP_KON_ART_1)).BeginInit();
            this.TLP_Util_DGV_ULP_KON_ART_1.SuspendLayout();
            this.panUcitani_DGV_ULP_KON_ART_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BS_KONK_IZO)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            // 
            // SPLT_MAIN
            // 
            this.SPLT_MAIN.Panel1.Controls.Add(this.TLP_AKCIJE);
            this.SPLT_MAIN.Panel2.Controls.Add(this.TAB_CTRL_MAIN);
            this.SPLT_MAIN.Panel2.Controls.Add(this.STATUS_USER_MAIN);
            this.SPLT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_MAIN.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SPLT_MAIN.Name = "SPLT_MAIN";
            this.SPLT_MAIN.Size = new System.Drawing.Size(1300, 760);
            this.SPLT_MAIN.SplitterDistance = 150;
            // 
            // TLP_AKCIJE
            // 
            this.TLP_AKCIJE.ColumnCount = 1;
            this.TLP_AKCIJE.RowCount = 8;
            this.TLP_AKCIJE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            // The mass copy (SrediObjekteMasovnoKopiranje) turns every button of panActionButtons
            // but the exit off when it ends, so the filter, functions, edit, save and cancel
            // buttons stand outside it.
            this.TLP_AKCIJE.Controls.Add(this.butPrimeniFilter, 0, 2);
            this.TLP_AKCIJE.Controls.Add(this.butFunkcije, 0, 3);
            this.TLP_AKCIJE.Controls.Add(this.butIzmena, 0, 4);
            this.TLP_AKCIJE.Controls.Add(this.butSacuvaj, 0, 5);
            this.TLP_AKCIJE.Controls.Add(this.butPonisti, 0, 6);
            this.TLP_AKCIJE.Controls.Add(this.panActionButtons, 0, 7);
            this.TLP_AKCIJE.Controls.Add(this.panMoveButtons, 0, 1);
            this.TLP_AKCIJE.Controls.Add(this.panAKCIJE, 0, 0);
            this.TLP_AKCIJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_AKCIJE.Name = "TLP_AKCIJE";
            // 
            // panAKCIJE
            // 
            this.panAKCIJE.Controls.Add(this.ACTION_PANEL);
            this.panAKCIJE.Controls.Add(this.labEntryPointDocumentData);
            this.panAKCIJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAKCIJE.Name = "panAKCIJE";
            // 
            // labEntryPointDocumentData
            // 
            this.labEntryPointDocumentData.Dock = System.Windows.Forms.DockStyle.Top;
            this.labEntryPointDocumentData.Name = "labEntryPointDocumentData";
            this.labEntryPointDocumentData.Size = new System.Drawing.Size(200, 36);
            this.labEntryPointDocumentData.Text = "";
            // 
            // ACTION_PANEL
            // 
            this.ACTION_PANEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ACTION_PANEL.Name = "ACTION_PANEL";
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_PosaljiNaSEOP_IZO_IZP);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_PocetakTransporta_IZO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_Storniranje_SEOP_IZO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_MasovnoKopiranje_IZO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_PrepoznajOJ_ULO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_PrepoznajArtikle_ULO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_FizickiPrijem_ULO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_MasovnoKreiranjeIZP_ULO);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_Prihvati_ULP);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_Odbij_ULP);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_Sinhronizacija_ALL);
            this.ACTION_PANEL.EpH_ActionItems.Add(this.butACT_UnosDokumenata_ALL);
            // 
            // panMoveButtons
            // 
            this.panMoveButtons.Controls.Add(this.butLast);
            this.panMoveButtons.Controls.Add(this.butNext);
            this.panMoveButtons.Controls.Add(this.butPrevious);
            this.panMoveButtons.Controls.Add(this.butFirst);
            this.panMoveButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMoveButtons.Name = "panMoveButtons";
            // 
            // butFirst
            // 
            this.butFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.butFirst.Name = "butFirst";
            this.butFirst.Size = new System.Drawing.Size(34, 30);
            // 
            // butPrevious
            // 
            this.butPrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.butPrevious.Name = "butPrevious";
            this.butPrevious.Size = new System.Drawing.Size(34, 30);
            // 
            // butNext
            // 
            this.butNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(34, 30);
            // 
            // butLast
            // 
            this.butLast.Dock = System.Windows.Forms.DockStyle.Left;
            this.butLast.Name = "butLast";
            this.butLast.Size = new System.Drawing.Size(34, 30);
            // 
            // panActionButtons
            // 
            this.panActionButtons.ColumnCount = 1;
            this.panActionButtons.RowCount = 1;
            this.panActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.Controls.Add(this.butIzlaz, 0, 0);
            this.panActionButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panActionButtons.Margin = new System.Windows.Forms.Padding(0);
            this.panActionButtons.Name = "panActionButtons";
            // 
            // butPrimeniFilter
            // 
            this.butPrimeniFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPrimeniFilter.Name = "butPrimeniFilter";
            this.butPrimeniFilter.Text = "Primeni filter";
            this.butPrimeniFilter.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butPrimeniFilter.Click += new System.EventHandler(this.butPrimeniFilter_Click);
            // 
            // butFunkcije
            // 
            this.butFunkcije.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butFunkcije.Name = "butFunkcije";
            this.butFunkcije.Text = "Funkcije";
            // 
            // butIzmena
            // 
            this.butIzmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzmena.Name = "butIzmena";
            this.butIzmena.Text = "Izmena";
            this.butIzmena.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butIzmena.Click += new System.EventHandler(this.butIzmena_Click);
            // 
            // butSacuvaj
            // 
            this.butSacuvaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butSacuvaj.Name = "butSacuvaj";
            this.butSacuvaj.Text = "Sacuvaj";
            this.butSacuvaj.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butSacuvaj.Click += new System.EventHandler(this.butSacuvaj_Click);
            // 
            // butPonisti
            // 
            this.butPonisti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.Text = "Ponisti";
            this.butPonisti.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // butIzlaz
            // 
            this.butIzlaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.Text = "Izlaz";
            this.butIzlaz.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // STATUS_USER_MAIN
            // 
            this.STATUS_USER_MAIN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ST_UNEO,
            this.ST_IZMENIO});
            this.STATUS_USER_MAIN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.STATUS_USER_MAIN.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.STATUS_USER_MAIN.Name = "STATUS_USER_MAIN";
            this.STATUS_USER_MAIN.Size = new System.Drawing.Size(900, 23);
            // 
            // ST_UNEO
            // 
            this.ST_UNEO.AutoSize = false;
            this.ST_UNEO.Name = "ST_UNEO";
            this.ST_UNEO.Size = new System.Drawing.Size(300, 20);
            this.ST_UNEO.Text = "ST UNEO";
            // 
            // ST_IZMENIO
            // 
            this.ST_IZMENIO.AutoSize = false;
            this.ST_IZMENIO.Name = "ST_IZMENIO";
            this.ST_IZMENIO.Size = new System.Drawing.Size(300, 20);
            this.ST_IZMENIO.Text = "ST IZMENIO";
            // 
            // TAB_CTRL_MAIN
            // 
            this.TAB_CTRL_MAIN.Controls.Add(this.TP_IZLAZNE_OTP);
            this.TAB_CTRL_MAIN.Controls.Add(this.TP_IZLAZNE_PRI);
            this.TAB_CTRL_MAIN.Controls.Add(this.TP_ULAZNE_OTP);
            this.TAB_CTRL_MAIN.Controls.Add(this.TP_ULAZNE_PRI);
            this.TAB_CTRL_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_MAIN.Name = "TAB_CTRL_MAIN";
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.Location = new System.Drawing.Point(500, 300);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Visible = false;
            this.molimSacekajte1.XOwner = this;
            this.molimSacekajte1.EpH_LocalWorkInitializeEvent += new BibliotekaKlasa.EpH_LocalWorkInitializeEventHandler(this.BGW_PGB_EpH_LocalWorkInitializeEvent);
            this.molimSacekajte1.EpLocalWorkEvent += new BibliotekaKlasa.EpH_LocalWorkEventHandler(this.BGW_PGB_EpLocalWorkEvent);
            this.molimSacekajte1.EpProgressChangedEvent += new BibliotekaKlasa.EpH_ProgressChangedEventHandler(this.BGW_PGB_EpProgressChangedEvent);
            this.molimSacekajte1.EpRunWorkerCompletedEvent += new BibliotekaKlasa.EpH_RunWorkerCompletedEventHandler(this.BGW_PGB_EpRunWorkerCompletedEvent);
            // 
            // TP_IZLAZNE_OTP
            // 
            this.TP_IZLAZNE_OTP.Controls.Add(this.SPLT_IZO);
            this.TP_IZLAZNE_OTP.Name = "TP_IZLAZNE_OTP";
            this.TP_IZLAZNE_OTP.Text = "IZLAZNE OTP";
            this.TP_IZLAZNE_OTP.UseVisualStyleBackColor = true;
            // 
            // TP_IZLAZNE_PRI
            // 
            this.TP_IZLAZNE_PRI.Controls.Add(this.SPLT_IZP);
            this.TP_IZLAZNE_PRI.Name = "TP_IZLAZNE_PRI";
            this.TP_IZLAZNE_PRI.Text = "IZLAZNE PRI";
            this.TP_IZLAZNE_PRI.UseVisualStyleBackColor = true;
            // 
            // TP_ULAZNE_OTP
            // 
            this.TP_ULAZNE_OTP.Controls.Add(this.SPLT_ULO);
            this.TP_ULAZNE_OTP.Name = "TP_ULAZNE_OTP";
            this.TP_ULAZNE_OTP.Text = "ULAZNE OTP";
            this.TP_ULAZNE_OTP.UseVisualStyleBackColor = true;
            // 
            // TP_ULAZNE_PRI
            // 
            this.TP_ULAZNE_PRI.Controls.Add(this.SPLT_ULP);
            this.TP_ULAZNE_PRI.Name = "TP_ULAZNE_PRI";
            this.TP_ULAZNE_PRI.Text = "ULAZNE PRI";
            this.TP_ULAZNE_PRI.UseVisualStyleBackColor = true;
            // 
            // SPLT_IZO
            // 
            this.SPLT_IZO.Panel1.Controls.Add(this.panFilter_IZO);
            this.SPLT_IZO.Panel2.Controls.Add(this.TAB_CTRL_IZO);
            this.SPLT_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_IZO.Name = "SPLT_IZO";
            this.SPLT_IZO.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SPLT_IZO.Size = new System.Drawing.Size(1140, 700);
            this.SPLT_IZO.SplitterDistance = 150;
            // 
            // panFilter_IZO
            // 
            this.panFilter_IZO.Controls.Add(this.TLP_SERVICE_STATE);
            this.panFilter_IZO.Controls.Add(this.chkSamoDokumentiSaAkciznimArtiklima_IZO);
            this.panFilter_IZO.Controls.Add(this.chkSamoDokumentiJavnihPreduzeca_IZO);
            this.panFilter_IZO.Controls.Add(this.MS_ST_28_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.labMS_ST_28_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.MS_VSL_EDI_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.labMS_VSL_EDI_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.MS_STAT_EDI_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.labMS_STAT_EDI_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.MS_OJ_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.labMS_OJ_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.MS_Analitika_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.labMS_Analitika_IZO_FLT);
            this.panFilter_IZO.Controls.Add(this.TLP_DATUMI_IZO_FLT);
            this.panFilter_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFilter_IZO.Name = "panFilter_IZO";
            // 
            // TAB_CTRL_IZO
            // 
            this.TAB_CTRL_IZO.Controls.Add(this.TP_TABELA_IZO);
            this.TAB_CTRL_IZO.Controls.Add(this.TP_DETALJI_IZO);
            this.TAB_CTRL_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_IZO.Name = "TAB_CTRL_IZO";
            this.TAB_CTRL_IZO.Selected += new System.Windows.Forms.TabControlEventHandler(this.TAB_CTRL_IZO_Selected);
            this.TAB_CTRL_IZO.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TAB_CTRL_IZO_Selecting);
            // 
            // TP_TABELA_IZO
            // 
            this.TP_TABELA_IZO.Controls.Add(this.panDGV_IZO);
            this.TP_TABELA_IZO.Controls.Add(this.panUtil_DGV_IZO);
            this.TP_TABELA_IZO.Name = "TP_TABELA_IZO";
            this.TP_TABELA_IZO.Text = "TABELA";
            this.TP_TABELA_IZO.UseVisualStyleBackColor = true;
            // 
            // TP_DETALJI_IZO
            // 
            this.TP_DETALJI_IZO.Controls.Add(this.TAB_CTRL_IZO_DET);
            this.TP_DETALJI_IZO.Controls.Add(this.labNaslov_IZO_DET);
            this.TP_DETALJI_IZO.Name = "TP_DETALJI_IZO";
            this.TP_DETALJI_IZO.Text = "DETALJI";
            this.TP_DETALJI_IZO.UseVisualStyleBackColor = true;
            // 
            // labNaslov_IZO_DET
            // 
            this.labNaslov_IZO_DET.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov_IZO_DET.Name = "labNaslov_IZO_DET";
            this.labNaslov_IZO_DET.Size = new System.Drawing.Size(200, 30);
            this.labNaslov_IZO_DET.Text = "Naslov";
            // 
            // TAB_CTRL_IZO_DET
            // 
            this.TAB_CTRL_IZO_DET.Controls.Add(this.TP_IZO_DET_0);
            this.TAB_CTRL_IZO_DET.Controls.Add(this.TP_IZO_DET_1);
            this.TAB_CTRL_IZO_DET.Controls.Add(this.TP_IZO_DET_2);
            this.TAB_CTRL_IZO_DET.Controls.Add(this.TP_IZO_DET_3);
            this.TAB_CTRL_IZO_DET.Controls.Add(this.TP_IZO_DET_4);
            this.TAB_CTRL_IZO_DET.Controls.Add(this.TP_IZO_DET_5);
            this.TAB_CTRL_IZO_DET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_IZO_DET.Name = "TAB_CTRL_IZO_DET";
            this.TAB_CTRL_IZO_DET.Selected += new System.Windows.Forms.TabControlEventHandler(this.TAB_CTRL_IZO_DET_Selected);
            this.TAB_CTRL_IZO_DET.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TAB_CTRL_IZO_DET_Selecting);
            // 
            // SPLT_IZP
            // 
            this.SPLT_IZP.Panel1.Controls.Add(this.panFilter_IZP);
            this.SPLT_IZP.Panel2.Controls.Add(this.TAB_CTRL_IZP);
            this.SPLT_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_IZP.Name = "SPLT_IZP";
            this.SPLT_IZP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SPLT_IZP.Size = new System.Drawing.Size(1140, 700);
            this.SPLT_IZP.SplitterDistance = 150;
            // 
            // panFilter_IZP
            // 
            this.panFilter_IZP.Controls.Add(this.MS_STAT_EDI_IZP_FLT);
            this.panFilter_IZP.Controls.Add(this.labMS_STAT_EDI_IZP_FLT);
            this.panFilter_IZP.Controls.Add(this.MS_OJ_IZP_FLT);
            this.panFilter_IZP.Controls.Add(this.labMS_OJ_IZP_FLT);
            this.panFilter_IZP.Controls.Add(this.MS_Analitika_IZP_FLT);
            this.panFilter_IZP.Controls.Add(this.labMS_Analitika_IZP_FLT);
            this.panFilter_IZP.Controls.Add(this.TLP_DATUMI_IZP_FLT);
            this.panFilter_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFilter_IZP.Name = "panFilter_IZP";
            // 
            // TAB_CTRL_IZP
            // 
            this.TAB_CTRL_IZP.Controls.Add(this.TP_TABELA_IZP);
            this.TAB_CTRL_IZP.Controls.Add(this.TP_DETALJI_IZP);
            this.TAB_CTRL_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_IZP.Name = "TAB_CTRL_IZP";
            this.TAB_CTRL_IZP.Selected += new System.Windows.Forms.TabControlEventHandler(this.TAB_CTRL_IZP_Selected);
            // 
            // TP_TABELA_IZP
            // 
            this.TP_TABELA_IZP.Controls.Add(this.panDGV_IZP);
            this.TP_TABELA_IZP.Controls.Add(this.panUtil_DGV_IZP);
            this.TP_TABELA_IZP.Name = "TP_TABELA_IZP";
            this.TP_TABELA_IZP.Text = "TABELA";
            this.TP_TABELA_IZP.UseVisualStyleBackColor = true;
            // 
            // TP_DETALJI_IZP
            // 
            this.TP_DETALJI_IZP.Controls.Add(this.TAB_CTRL_IZP_DET);
            this.TP_DETALJI_IZP.Controls.Add(this.labNaslov_IZP_DET);
            this.TP_DETALJI_IZP.Name = "TP_DETALJI_IZP";
            this.TP_DETALJI_IZP.Text = "DETALJI";
            this.TP_DETALJI_IZP.UseVisualStyleBackColor = true;
            // 
            // labNaslov_IZP_DET
            // 
            this.labNaslov_IZP_DET.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov_IZP_DET.Name = "labNaslov_IZP_DET";
            this.labNaslov_IZP_DET.Size = new System.Drawing.Size(200, 30);
            this.labNaslov_IZP_DET.Text = "Naslov";
            // 
            // TAB_CTRL_IZP_DET
            // 
            this.TAB_CTRL_IZP_DET.Controls.Add(this.TP_IZP_DET_0);
            this.TAB_CTRL_IZP_DET.Controls.Add(this.TP_IZP_DET_4);
            this.TAB_CTRL_IZP_DET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_IZP_DET.Name = "TAB_CTRL_IZP_DET";
            // 
            // SPLT_ULO
            // 
            this.SPLT_ULO.Panel1.Controls.Add(this.panFilter_ULO);
            this.SPLT_ULO.Panel2.Controls.Add(this.TAB_CTRL_ULO);
            this.SPLT_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_ULO.Name = "SPLT_ULO";
            this.SPLT_ULO.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SPLT_ULO.Size = new System.Drawing.Size(1140, 700);
            this.SPLT_ULO.SplitterDistance = 150;
            // 
            // panFilter_ULO
            // 
            this.panFilter_ULO.Controls.Add(this.chkSamoNeprepoznateOJ_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.chkSamoDokSaNeprepoznatimStavkama_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.tbBrojDokumenta_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.labtbBrojDokumenta_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.MS_STAT_EDI_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.labMS_STAT_EDI_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.MS_OJ_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.labMS_OJ_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.MS_Analitika_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.labMS_Analitika_ULO_FLT);
            this.panFilter_ULO.Controls.Add(this.TLP_DATUMI_ULO_FLT);
            this.panFilter_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFilter_ULO.Name = "panFilter_ULO";
            // 
            // TAB_CTRL_ULO
            // 
            this.TAB_CTRL_ULO.Controls.Add(this.TP_TABELA_ULO);
            this.TAB_CTRL_ULO.Controls.Add(this.TP_DETALJI_ULO);
            this.TAB_CTRL_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_ULO.Name = "TAB_CTRL_ULO";
            this.TAB_CTRL_ULO.Selected += new System.Windows.Forms.TabControlEventHandler(this.TAB_CTRL_ULO_Selected);
            // 
            // TP_TABELA_ULO
            // 
            this.TP_TABELA_ULO.Controls.Add(this.panDGV_ULO);
            this.TP_TABELA_ULO.Controls.Add(this.panUtil_DGV_ULO);
            this.TP_TABELA_ULO.Name = "TP_TABELA_ULO";
            this.TP_TABELA_ULO.Text = "TABELA";
            this.TP_TABELA_ULO.UseVisualStyleBackColor = true;
            // 
            // TP_DETALJI_ULO
            // 
            this.TP_DETALJI_ULO.Controls.Add(this.TAB_CTRL_ULO_DET);
            this.TP_DETALJI_ULO.Controls.Add(this.labNaslov_ULO_DET);
            this.TP_DETALJI_ULO.Name = "TP_DETALJI_ULO";
            this.TP_DETALJI_ULO.Text = "DETALJI";
            this.TP_DETALJI_ULO.UseVisualStyleBackColor = true;
            // 
            // labNaslov_ULO_DET
            // 
            this.labNaslov_ULO_DET.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov_ULO_DET.Name = "labNaslov_ULO_DET";
            this.labNaslov_ULO_DET.Size = new System.Drawing.Size(200, 30);
            this.labNaslov_ULO_DET.Text = "Naslov";
            // 
            // TAB_CTRL_ULO_DET
            // 
            this.TAB_CTRL_ULO_DET.Controls.Add(this.TP_ULO_DET_0);
            this.TAB_CTRL_ULO_DET.Controls.Add(this.TP_ULO_DET_1);
            this.TAB_CTRL_ULO_DET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_ULO_DET.Name = "TAB_CTRL_ULO_DET";
            // 
            // SPLT_ULP
            // 
            this.SPLT_ULP.Panel1.Controls.Add(this.panFilter_ULP);
            this.SPLT_ULP.Panel2.Controls.Add(this.TAB_CTRL_ULP);
            this.SPLT_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_ULP.Name = "SPLT_ULP";
            this.SPLT_ULP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SPLT_ULP.Size = new System.Drawing.Size(1140, 700);
            this.SPLT_ULP.SplitterDistance = 150;
            // 
            // panFilter_ULP
            // 
            this.panFilter_ULP.Controls.Add(this.chkSamoNeprepoznateOJ_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.chkSamoDokSaNeprepoznatimStavkama_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.tbBrojDokumenta_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.labtbBrojDokumenta_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.MS_VSL_EDI_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.labMS_VSL_EDI_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.MS_STAT_EDI_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.labMS_STAT_EDI_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.MS_OJ_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.labMS_OJ_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.MS_Analitika_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.labMS_Analitika_ULP_FLT);
            this.panFilter_ULP.Controls.Add(this.TLP_DATUMI_ULP_FLT);
            this.panFilter_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFilter_ULP.Name = "panFilter_ULP";
            // 
            // TAB_CTRL_ULP
            // 
            this.TAB_CTRL_ULP.Controls.Add(this.TP_TABELA_ULP);
            this.TAB_CTRL_ULP.Controls.Add(this.TP_DETALJI_ULP);
            this.TAB_CTRL_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_ULP.Name = "TAB_CTRL_ULP";
            this.TAB_CTRL_ULP.Selected += new System.Windows.Forms.TabControlEventHandler(this.TAB_CTRL_ULP_Selected);
            // 
            // TP_TABELA_ULP
            // 
            this.TP_TABELA_ULP.Controls.Add(this.panDGV_ULP);
            this.TP_TABELA_ULP.Controls.Add(this.panUtil_DGV_ULP);
            this.TP_TABELA_ULP.Name = "TP_TABELA_ULP";
            this.TP_TABELA_ULP.Text = "TABELA";
            this.TP_TABELA_ULP.UseVisualStyleBackColor = true;
            // 
            // TP_DETALJI_ULP
            // 
            this.TP_DETALJI_ULP.Controls.Add(this.TAB_CTRL_ULP_DET);
            this.TP_DETALJI_ULP.Controls.Add(this.labNaslov_ULP_DET);
            this.TP_DETALJI_ULP.Name = "TP_DETALJI_ULP";
            this.TP_DETALJI_ULP.Text = "DETALJI";
            this.TP_DETALJI_ULP.UseVisualStyleBackColor = true;
            // 
            // labNaslov_ULP_DET
            // 
            this.labNaslov_ULP_DET.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov_ULP_DET.Name = "labNaslov_ULP_DET";
            this.labNaslov_ULP_DET.Size = new System.Drawing.Size(200, 30);
            this.labNaslov_ULP_DET.Text = "Naslov";
            // 
            // TAB_CTRL_ULP_DET
            // 
            this.TAB_CTRL_ULP_DET.Controls.Add(this.TP_ULP_DET_0);
            this.TAB_CTRL_ULP_DET.Controls.Add(this.TP_ULP_DET_1);
            this.TAB_CTRL_ULP_DET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB_CTRL_ULP_DET.Name = "TAB_CTRL_ULP_DET";
            // 
            // TLP_DATUMI_IZO_FLT
            // 
            this.TLP_DATUMI_IZO_FLT.ColumnCount = 5;
            this.TLP_DATUMI_IZO_FLT.RowCount = 5;
            this.TLP_DATUMI_IZO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TLP_DATUMI_IZO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_IZO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_IZO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_IZO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_IZO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeDo_PUP_Zavrsetak_IZO_FLT, 4, 4);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumDo_PUP_Zavrsetak_IZO_FLT, 3, 4);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeOd_PUP_Zavrsetak_IZO_FLT, 2, 4);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumOd_PUP_Zavrsetak_IZO_FLT, 1, 4);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.labPeriod_PUP_Zavrsetak_IZO_FLT, 0, 4);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeDo_PUP_Pocetak_IZO_FLT, 4, 3);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumDo_PUP_Pocetak_IZO_FLT, 3, 3);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeOd_PUP_Pocetak_IZO_FLT, 2, 3);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumOd_PUP_Pocetak_IZO_FLT, 1, 3);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.labPeriod_PUP_Pocetak_IZO_FLT, 0, 3);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeDo_SDO_IZO_FLT, 4, 2);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumDo_SDO_IZO_FLT, 3, 2);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeOd_SDO_IZO_FLT, 2, 2);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumOd_SDO_IZO_FLT, 1, 2);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.labPeriod_SDO_IZO_FLT, 0, 2);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeDo_DDO_IZO_FLT, 4, 1);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumDo_DDO_IZO_FLT, 3, 1);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbVremeOd_DDO_IZO_FLT, 2, 1);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumOd_DDO_IZO_FLT, 1, 1);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.labPeriod_DDO_IZO_FLT, 0, 1);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.tbDatumDo_IZO_FLT, 3, 0);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.labtbDatumOd_IZO_FLT, 1, 0);
            this.TLP_DATUMI_IZO_FLT.Controls.Add(this.labPeriodOdOd_IZO_FLT, 0, 0);
            this.TLP_DATUMI_IZO_FLT.Location = new System.Drawing.Point(4, 4);
            this.TLP_DATUMI_IZO_FLT.Name = "TLP_DATUMI_IZO_FLT";
            this.TLP_DATUMI_IZO_FLT.Size = new System.Drawing.Size(440, 130);
            this.TLP_DATUMI_IZO_FLT.SetColumnSpan(this.labtbDatumOd_IZO_FLT, 2);
            this.TLP_DATUMI_IZO_FLT.SetColumnSpan(this.tbDatumDo_IZO_FLT, 2);
            // 
            // labPeriodOdOd_IZO_FLT
            // 
            this.labPeriodOdOd_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriodOdOd_IZO_FLT.Name = "labPeriodOdOd_IZO_FLT";
            this.labPeriodOdOd_IZO_FLT.Text = "Period od od";
            // 
            // labtbDatumOd_IZO_FLT
            // 
            this.labtbDatumOd_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labtbDatumOd_IZO_FLT.Name = "labtbDatumOd_IZO_FLT";
            this.labtbDatumOd_IZO_FLT.Text = "Od";
            // 
            // tbDatumDo_IZO_FLT
            // 
            this.tbDatumDo_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_IZO_FLT.Name = "tbDatumDo_IZO_FLT";
            this.tbDatumDo_IZO_FLT.Text = "Do";
            // 
            // labPeriod_DDO_IZO_FLT
            // 
            this.labPeriod_DDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_DDO_IZO_FLT.Name = "labPeriod_DDO_IZO_FLT";
            this.labPeriod_DDO_IZO_FLT.Text = "Period DDO";
            // 
            // tbDatumOd_DDO_IZO_FLT
            // 
            this.tbDatumOd_DDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_DDO_IZO_FLT.Name = "tbDatumOd_DDO_IZO_FLT";
            this.tbDatumOd_DDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_DDO_IZO_FLT
            // 
            this.tbVremeOd_DDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_DDO_IZO_FLT.Name = "tbVremeOd_DDO_IZO_FLT";
            this.tbVremeOd_DDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_DDO_IZO_FLT
            // 
            this.tbDatumDo_DDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_DDO_IZO_FLT.Name = "tbDatumDo_DDO_IZO_FLT";
            this.tbDatumDo_DDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_DDO_IZO_FLT
            // 
            this.tbVremeDo_DDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_DDO_IZO_FLT.Name = "tbVremeDo_DDO_IZO_FLT";
            this.tbVremeDo_DDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labPeriod_SDO_IZO_FLT
            // 
            this.labPeriod_SDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_SDO_IZO_FLT.Name = "labPeriod_SDO_IZO_FLT";
            this.labPeriod_SDO_IZO_FLT.Text = "Period SDO";
            // 
            // tbDatumOd_SDO_IZO_FLT
            // 
            this.tbDatumOd_SDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_SDO_IZO_FLT.Name = "tbDatumOd_SDO_IZO_FLT";
            this.tbDatumOd_SDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_SDO_IZO_FLT
            // 
            this.tbVremeOd_SDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_SDO_IZO_FLT.Name = "tbVremeOd_SDO_IZO_FLT";
            this.tbVremeOd_SDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_SDO_IZO_FLT
            // 
            this.tbDatumDo_SDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_SDO_IZO_FLT.Name = "tbDatumDo_SDO_IZO_FLT";
            this.tbDatumDo_SDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_SDO_IZO_FLT
            // 
            this.tbVremeDo_SDO_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_SDO_IZO_FLT.Name = "tbVremeDo_SDO_IZO_FLT";
            this.tbVremeDo_SDO_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labPeriod_PUP_Pocetak_IZO_FLT
            // 
            this.labPeriod_PUP_Pocetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_PUP_Pocetak_IZO_FLT.Name = "labPeriod_PUP_Pocetak_IZO_FLT";
            this.labPeriod_PUP_Pocetak_IZO_FLT.Text = "Period PUP pocetak";
            // 
            // tbDatumOd_PUP_Pocetak_IZO_FLT
            // 
            this.tbDatumOd_PUP_Pocetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_PUP_Pocetak_IZO_FLT.Name = "tbDatumOd_PUP_Pocetak_IZO_FLT";
            this.tbDatumOd_PUP_Pocetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_PUP_Pocetak_IZO_FLT
            // 
            this.tbVremeOd_PUP_Pocetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_PUP_Pocetak_IZO_FLT.Name = "tbVremeOd_PUP_Pocetak_IZO_FLT";
            this.tbVremeOd_PUP_Pocetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_PUP_Pocetak_IZO_FLT
            // 
            this.tbDatumDo_PUP_Pocetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_PUP_Pocetak_IZO_FLT.Name = "tbDatumDo_PUP_Pocetak_IZO_FLT";
            this.tbDatumDo_PUP_Pocetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_PUP_Pocetak_IZO_FLT
            // 
            this.tbVremeDo_PUP_Pocetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_PUP_Pocetak_IZO_FLT.Name = "tbVremeDo_PUP_Pocetak_IZO_FLT";
            this.tbVremeDo_PUP_Pocetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labPeriod_PUP_Zavrsetak_IZO_FLT
            // 
            this.labPeriod_PUP_Zavrsetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_PUP_Zavrsetak_IZO_FLT.Name = "labPeriod_PUP_Zavrsetak_IZO_FLT";
            this.labPeriod_PUP_Zavrsetak_IZO_FLT.Text = "Period PUP zavrsetak";
            // 
            // tbDatumOd_PUP_Zavrsetak_IZO_FLT
            // 
            this.tbDatumOd_PUP_Zavrsetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_PUP_Zavrsetak_IZO_FLT.Name = "tbDatumOd_PUP_Zavrsetak_IZO_FLT";
            this.tbDatumOd_PUP_Zavrsetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_PUP_Zavrsetak_IZO_FLT
            // 
            this.tbVremeOd_PUP_Zavrsetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_PUP_Zavrsetak_IZO_FLT.Name = "tbVremeOd_PUP_Zavrsetak_IZO_FLT";
            this.tbVremeOd_PUP_Zavrsetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_PUP_Zavrsetak_IZO_FLT
            // 
            this.tbDatumDo_PUP_Zavrsetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_PUP_Zavrsetak_IZO_FLT.Name = "tbDatumDo_PUP_Zavrsetak_IZO_FLT";
            this.tbDatumDo_PUP_Zavrsetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_PUP_Zavrsetak_IZO_FLT
            // 
            this.tbVremeDo_PUP_Zavrsetak_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_PUP_Zavrsetak_IZO_FLT.Name = "tbVremeDo_PUP_Zavrsetak_IZO_FLT";
            this.tbVremeDo_PUP_Zavrsetak_IZO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labMS_Analitika_IZO_FLT
            // 
            this.labMS_Analitika_IZO_FLT.Location = new System.Drawing.Point(460, 7);
            this.labMS_Analitika_IZO_FLT.Name = "labMS_Analitika_IZO_FLT";
            this.labMS_Analitika_IZO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_Analitika_IZO_FLT.Text = "Analitika";
            // 
            // MS_Analitika_IZO_FLT
            // 
            this.MS_Analitika_IZO_FLT.Location = new System.Drawing.Point(590, 4);
            this.MS_Analitika_IZO_FLT.Name = "MS_Analitika_IZO_FLT";
            this.MS_Analitika_IZO_FLT.XAssociatedLabel = this.labMS_Analitika_IZO_FLT;
            this.MS_Analitika_IZO_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_OJ_IZO_FLT
            // 
            this.labMS_OJ_IZO_FLT.Location = new System.Drawing.Point(460, 33);
            this.labMS_OJ_IZO_FLT.Name = "labMS_OJ_IZO_FLT";
            this.labMS_OJ_IZO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_OJ_IZO_FLT.Text = "OJ";
            // 
            // MS_OJ_IZO_FLT
            // 
            this.MS_OJ_IZO_FLT.Location = new System.Drawing.Point(590, 30);
            this.MS_OJ_IZO_FLT.Name = "MS_OJ_IZO_FLT";
            this.MS_OJ_IZO_FLT.XAssociatedLabel = this.labMS_OJ_IZO_FLT;
            this.MS_OJ_IZO_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_STAT_EDI_IZO_FLT
            // 
            this.labMS_STAT_EDI_IZO_FLT.Location = new System.Drawing.Point(460, 59);
            this.labMS_STAT_EDI_IZO_FLT.Name = "labMS_STAT_EDI_IZO_FLT";
            this.labMS_STAT_EDI_IZO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_STAT_EDI_IZO_FLT.Text = "STAT EDI";
            // 
            // MS_STAT_EDI_IZO_FLT
            // 
            this.MS_STAT_EDI_IZO_FLT.Location = new System.Drawing.Point(590, 56);
            this.MS_STAT_EDI_IZO_FLT.Name = "MS_STAT_EDI_IZO_FLT";
            this.MS_STAT_EDI_IZO_FLT.XAssociatedLabel = this.labMS_STAT_EDI_IZO_FLT;
            this.MS_STAT_EDI_IZO_FLT.Size = new System.Drawing.Size(280, 22);
            this.MS_STAT_EDI_IZO_FLT.EpDataSourceChangeCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_DataSourceChangeEventHandler(this.MS_STAT_EDI_IZO_FLT_EpDataSourceChangeCheckedListBoxMS);
            // 
            // labMS_VSL_EDI_IZO_FLT
            // 
            this.labMS_VSL_EDI_IZO_FLT.Location = new System.Drawing.Point(460, 85);
            this.labMS_VSL_EDI_IZO_FLT.Name = "labMS_VSL_EDI_IZO_FLT";
            this.labMS_VSL_EDI_IZO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_VSL_EDI_IZO_FLT.Text = "VSL EDI";
            // 
            // MS_VSL_EDI_IZO_FLT
            // 
            this.MS_VSL_EDI_IZO_FLT.Location = new System.Drawing.Point(590, 82);
            this.MS_VSL_EDI_IZO_FLT.Name = "MS_VSL_EDI_IZO_FLT";
            this.MS_VSL_EDI_IZO_FLT.XAssociatedLabel = this.labMS_VSL_EDI_IZO_FLT;
            this.MS_VSL_EDI_IZO_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_ST_28_IZO_FLT
            // 
            this.labMS_ST_28_IZO_FLT.Location = new System.Drawing.Point(460, 111);
            this.labMS_ST_28_IZO_FLT.Name = "labMS_ST_28_IZO_FLT";
            this.labMS_ST_28_IZO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_ST_28_IZO_FLT.Text = "ST";
            // 
            // MS_ST_28_IZO_FLT
            // 
            this.MS_ST_28_IZO_FLT.Location = new System.Drawing.Point(590, 108);
            this.MS_ST_28_IZO_FLT.Name = "MS_ST_28_IZO_FLT";
            this.MS_ST_28_IZO_FLT.XAssociatedLabel = this.labMS_ST_28_IZO_FLT;
            this.MS_ST_28_IZO_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // chkSamoDokumentiJavnihPreduzeca_IZO
            // 
            this.chkSamoDokumentiJavnihPreduzeca_IZO.Location = new System.Drawing.Point(890, 4);
            this.chkSamoDokumentiJavnihPreduzeca_IZO.Name = "chkSamoDokumentiJavnihPreduzeca_IZO";
            this.chkSamoDokumentiJavnihPreduzeca_IZO.Size = new System.Drawing.Size(260, 22);
            this.chkSamoDokumentiJavnihPreduzeca_IZO.Text = "Samo dokumenti javnih preduzeca";
            // 
            // chkSamoDokumentiSaAkciznimArtiklima_IZO
            // 
            this.chkSamoDokumentiSaAkciznimArtiklima_IZO.Location = new System.Drawing.Point(890, 30);
            this.chkSamoDokumentiSaAkciznimArtiklima_IZO.Name = "chkSamoDokumentiSaAkciznimArtiklima_IZO";
            this.chkSamoDokumentiSaAkciznimArtiklima_IZO.Size = new System.Drawing.Size(260, 22);
            this.chkSamoDokumentiSaAkciznimArtiklima_IZO.Text = "Samo dokumenti sa akciznim artiklima";
            // 
            // TLP_SERVICE_STATE
            // 
            this.TLP_SERVICE_STATE.ColumnCount = 2;
            this.TLP_SERVICE_STATE.RowCount = 2;
            this.TLP_SERVICE_STATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_SERVICE_STATE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_SERVICE_STATE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SERVICE_STATE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP_SERVICE_STATE.Controls.Add(this.butProveriDostupnost_IZO_FLT, 1, 1);
            this.TLP_SERVICE_STATE.Controls.Add(this.labDostupnost_IZO_FLT, 0, 1);
            this.TLP_SERVICE_STATE.Controls.Add(this.butDnevnaRutina_IZO_FLT, 1, 0);
            this.TLP_SERVICE_STATE.Controls.Add(this.labDnevnaRutina_IZO_FLT, 0, 0);
            this.TLP_SERVICE_STATE.Location = new System.Drawing.Point(890, 60);
            this.TLP_SERVICE_STATE.Name = "TLP_SERVICE_STATE";
            this.TLP_SERVICE_STATE.Size = new System.Drawing.Size(260, 56);
            // 
            // labDnevnaRutina_IZO_FLT
            // 
            this.labDnevnaRutina_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDnevnaRutina_IZO_FLT.Name = "labDnevnaRutina_IZO_FLT";
            this.labDnevnaRutina_IZO_FLT.Text = "Dnevna rutina";
            // 
            // butDnevnaRutina_IZO_FLT
            // 
            this.butDnevnaRutina_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butDnevnaRutina_IZO_FLT.Name = "butDnevnaRutina_IZO_FLT";
            this.butDnevnaRutina_IZO_FLT.Text = "Dnevna rutina";
            // 
            // labDostupnost_IZO_FLT
            // 
            this.labDostupnost_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDostupnost_IZO_FLT.Name = "labDostupnost_IZO_FLT";
            this.labDostupnost_IZO_FLT.Text = "Dostupnost";
            // 
            // butProveriDostupnost_IZO_FLT
            // 
            this.butProveriDostupnost_IZO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butProveriDostupnost_IZO_FLT.Name = "butProveriDostupnost_IZO_FLT";
            this.butProveriDostupnost_IZO_FLT.Text = "Proveri dostupnost";
            // 
            // TLP_DATUMI_IZP_FLT
            // 
            this.TLP_DATUMI_IZP_FLT.ColumnCount = 5;
            this.TLP_DATUMI_IZP_FLT.RowCount = 3;
            this.TLP_DATUMI_IZP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TLP_DATUMI_IZP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_IZP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_IZP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_IZP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_IZP_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZP_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZP_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbVremeDo_SDO_IZP_FLT, 4, 2);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbDatumDo_SDO_IZP_FLT, 3, 2);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbVremeOd_SDO_IZP_FLT, 2, 2);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbDatumOd_SDO_IZP_FLT, 1, 2);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.labPeriod_SDO_IZP_FLT, 0, 2);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbVremeDo_DDO_IZP_FLT, 4, 1);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbDatumDo_DDO_IZP_FLT, 3, 1);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbVremeOd_DDO_IZP_FLT, 2, 1);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbDatumOd_DDO_IZP_FLT, 1, 1);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.labPeriod_DDO_IZP_FLT, 0, 1);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.tbDatumDo_IZP_FLT, 3, 0);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.labtbDatumOd_IZP_FLT, 1, 0);
            this.TLP_DATUMI_IZP_FLT.Controls.Add(this.labPeriodOdOd_IZP_FLT, 0, 0);
            this.TLP_DATUMI_IZP_FLT.Location = new System.Drawing.Point(4, 4);
            this.TLP_DATUMI_IZP_FLT.Name = "TLP_DATUMI_IZP_FLT";
            this.TLP_DATUMI_IZP_FLT.Size = new System.Drawing.Size(440, 78);
            this.TLP_DATUMI_IZP_FLT.SetColumnSpan(this.labtbDatumOd_IZP_FLT, 2);
            this.TLP_DATUMI_IZP_FLT.SetColumnSpan(this.tbDatumDo_IZP_FLT, 2);
            // 
            // labPeriodOdOd_IZP_FLT
            // 
            this.labPeriodOdOd_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriodOdOd_IZP_FLT.Name = "labPeriodOdOd_IZP_FLT";
            this.labPeriodOdOd_IZP_FLT.Text = "Period od od";
            // 
            // labtbDatumOd_IZP_FLT
            // 
            this.labtbDatumOd_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labtbDatumOd_IZP_FLT.Name = "labtbDatumOd_IZP_FLT";
            this.labtbDatumOd_IZP_FLT.Text = "Od";
            // 
            // tbDatumDo_IZP_FLT
            // 
            this.tbDatumDo_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_IZP_FLT.Name = "tbDatumDo_IZP_FLT";
            this.tbDatumDo_IZP_FLT.Text = "Do";
            // 
            // labPeriod_DDO_IZP_FLT
            // 
            this.labPeriod_DDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_DDO_IZP_FLT.Name = "labPeriod_DDO_IZP_FLT";
            this.labPeriod_DDO_IZP_FLT.Text = "Period DDO";
            // 
            // tbDatumOd_DDO_IZP_FLT
            // 
            this.tbDatumOd_DDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_DDO_IZP_FLT.Name = "tbDatumOd_DDO_IZP_FLT";
            this.tbDatumOd_DDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_DDO_IZP_FLT
            // 
            this.tbVremeOd_DDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_DDO_IZP_FLT.Name = "tbVremeOd_DDO_IZP_FLT";
            this.tbVremeOd_DDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_DDO_IZP_FLT
            // 
            this.tbDatumDo_DDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_DDO_IZP_FLT.Name = "tbDatumDo_DDO_IZP_FLT";
            this.tbDatumDo_DDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_DDO_IZP_FLT
            // 
            this.tbVremeDo_DDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_DDO_IZP_FLT.Name = "tbVremeDo_DDO_IZP_FLT";
            this.tbVremeDo_DDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labPeriod_SDO_IZP_FLT
            // 
            this.labPeriod_SDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_SDO_IZP_FLT.Name = "labPeriod_SDO_IZP_FLT";
            this.labPeriod_SDO_IZP_FLT.Text = "Period SDO";
            // 
            // tbDatumOd_SDO_IZP_FLT
            // 
            this.tbDatumOd_SDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_SDO_IZP_FLT.Name = "tbDatumOd_SDO_IZP_FLT";
            this.tbDatumOd_SDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_SDO_IZP_FLT
            // 
            this.tbVremeOd_SDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_SDO_IZP_FLT.Name = "tbVremeOd_SDO_IZP_FLT";
            this.tbVremeOd_SDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_SDO_IZP_FLT
            // 
            this.tbDatumDo_SDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_SDO_IZP_FLT.Name = "tbDatumDo_SDO_IZP_FLT";
            this.tbDatumDo_SDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_SDO_IZP_FLT
            // 
            this.tbVremeDo_SDO_IZP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_SDO_IZP_FLT.Name = "tbVremeDo_SDO_IZP_FLT";
            this.tbVremeDo_SDO_IZP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labMS_Analitika_IZP_FLT
            // 
            this.labMS_Analitika_IZP_FLT.Location = new System.Drawing.Point(460, 7);
            this.labMS_Analitika_IZP_FLT.Name = "labMS_Analitika_IZP_FLT";
            this.labMS_Analitika_IZP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_Analitika_IZP_FLT.Text = "Analitika";
            // 
            // MS_Analitika_IZP_FLT
            // 
            this.MS_Analitika_IZP_FLT.Location = new System.Drawing.Point(590, 4);
            this.MS_Analitika_IZP_FLT.Name = "MS_Analitika_IZP_FLT";
            this.MS_Analitika_IZP_FLT.XAssociatedLabel = this.labMS_Analitika_IZP_FLT;
            this.MS_Analitika_IZP_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_OJ_IZP_FLT
            // 
            this.labMS_OJ_IZP_FLT.Location = new System.Drawing.Point(460, 33);
            this.labMS_OJ_IZP_FLT.Name = "labMS_OJ_IZP_FLT";
            this.labMS_OJ_IZP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_OJ_IZP_FLT.Text = "OJ";
            // 
            // MS_OJ_IZP_FLT
            // 
            this.MS_OJ_IZP_FLT.Location = new System.Drawing.Point(590, 30);
            this.MS_OJ_IZP_FLT.Name = "MS_OJ_IZP_FLT";
            this.MS_OJ_IZP_FLT.XAssociatedLabel = this.labMS_OJ_IZP_FLT;
            this.MS_OJ_IZP_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_STAT_EDI_IZP_FLT
            // 
            this.labMS_STAT_EDI_IZP_FLT.Location = new System.Drawing.Point(460, 59);
            this.labMS_STAT_EDI_IZP_FLT.Name = "labMS_STAT_EDI_IZP_FLT";
            this.labMS_STAT_EDI_IZP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_STAT_EDI_IZP_FLT.Text = "STAT EDI";
            // 
            // MS_STAT_EDI_IZP_FLT
            // 
            this.MS_STAT_EDI_IZP_FLT.Location = new System.Drawing.Point(590, 56);
            this.MS_STAT_EDI_IZP_FLT.Name = "MS_STAT_EDI_IZP_FLT";
            this.MS_STAT_EDI_IZP_FLT.XAssociatedLabel = this.labMS_STAT_EDI_IZP_FLT;
            this.MS_STAT_EDI_IZP_FLT.Size = new System.Drawing.Size(280, 22);
            this.MS_STAT_EDI_IZP_FLT.EpDataSourceChangeCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_DataSourceChangeEventHandler(this.MS_STAT_EDI_IZO_FLT_EpDataSourceChangeCheckedListBoxMS);
            // 
            // TLP_DATUMI_ULO_FLT
            // 
            this.TLP_DATUMI_ULO_FLT.ColumnCount = 5;
            this.TLP_DATUMI_ULO_FLT.RowCount = 3;
            this.TLP_DATUMI_ULO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TLP_DATUMI_ULO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_ULO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_ULO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_ULO_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_ULO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_ULO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_ULO_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbVremeDo_SDO_ULO_FLT, 4, 2);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbDatumDo_SDO_ULO_FLT, 3, 2);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbVremeOd_SDO_ULO_FLT, 2, 2);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbDatumOd_SDO_ULO_FLT, 1, 2);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.labPeriod_SDO_ULO_FLT, 0, 2);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbVremeDo_DDO_ULO_FLT, 4, 1);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbDatumDo_DDO_ULO_FLT, 3, 1);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbVremeOd_DDO_ULO_FLT, 2, 1);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbDatumOd_DDO_ULO_FLT, 1, 1);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.labPeriod_DDO_ULO_FLT, 0, 1);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.tbDatumDo_ULO_FLT, 3, 0);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.labtbDatumOd_ULO_FLT, 1, 0);
            this.TLP_DATUMI_ULO_FLT.Controls.Add(this.labPeriodOdOd_ULO_FLT, 0, 0);
            this.TLP_DATUMI_ULO_FLT.Location = new System.Drawing.Point(4, 4);
            this.TLP_DATUMI_ULO_FLT.Name = "TLP_DATUMI_ULO_FLT";
            this.TLP_DATUMI_ULO_FLT.Size = new System.Drawing.Size(440, 78);
            this.TLP_DATUMI_ULO_FLT.SetColumnSpan(this.labtbDatumOd_ULO_FLT, 2);
            this.TLP_DATUMI_ULO_FLT.SetColumnSpan(this.tbDatumDo_ULO_FLT, 2);
            // 
            // labPeriodOdOd_ULO_FLT
            // 
            this.labPeriodOdOd_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriodOdOd_ULO_FLT.Name = "labPeriodOdOd_ULO_FLT";
            this.labPeriodOdOd_ULO_FLT.Text = "Period od od";
            // 
            // labtbDatumOd_ULO_FLT
            // 
            this.labtbDatumOd_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labtbDatumOd_ULO_FLT.Name = "labtbDatumOd_ULO_FLT";
            this.labtbDatumOd_ULO_FLT.Text = "Od";
            // 
            // tbDatumDo_ULO_FLT
            // 
            this.tbDatumDo_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_ULO_FLT.Name = "tbDatumDo_ULO_FLT";
            this.tbDatumDo_ULO_FLT.Text = "Do";
            // 
            // labPeriod_DDO_ULO_FLT
            // 
            this.labPeriod_DDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_DDO_ULO_FLT.Name = "labPeriod_DDO_ULO_FLT";
            this.labPeriod_DDO_ULO_FLT.Text = "Period DDO";
            // 
            // tbDatumOd_DDO_ULO_FLT
            // 
            this.tbDatumOd_DDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_DDO_ULO_FLT.Name = "tbDatumOd_DDO_ULO_FLT";
            this.tbDatumOd_DDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_DDO_ULO_FLT
            // 
            this.tbVremeOd_DDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_DDO_ULO_FLT.Name = "tbVremeOd_DDO_ULO_FLT";
            this.tbVremeOd_DDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_DDO_ULO_FLT
            // 
            this.tbDatumDo_DDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_DDO_ULO_FLT.Name = "tbDatumDo_DDO_ULO_FLT";
            this.tbDatumDo_DDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_DDO_ULO_FLT
            // 
            this.tbVremeDo_DDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_DDO_ULO_FLT.Name = "tbVremeDo_DDO_ULO_FLT";
            this.tbVremeDo_DDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labPeriod_SDO_ULO_FLT
            // 
            this.labPeriod_SDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_SDO_ULO_FLT.Name = "labPeriod_SDO_ULO_FLT";
            this.labPeriod_SDO_ULO_FLT.Text = "Period SDO";
            // 
            // tbDatumOd_SDO_ULO_FLT
            // 
            this.tbDatumOd_SDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_SDO_ULO_FLT.Name = "tbDatumOd_SDO_ULO_FLT";
            this.tbDatumOd_SDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_SDO_ULO_FLT
            // 
            this.tbVremeOd_SDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_SDO_ULO_FLT.Name = "tbVremeOd_SDO_ULO_FLT";
            this.tbVremeOd_SDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_SDO_ULO_FLT
            // 
            this.tbDatumDo_SDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_SDO_ULO_FLT.Name = "tbDatumDo_SDO_ULO_FLT";
            this.tbDatumDo_SDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_SDO_ULO_FLT
            // 
            this.tbVremeDo_SDO_ULO_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_SDO_ULO_FLT.Name = "tbVremeDo_SDO_ULO_FLT";
            this.tbVremeDo_SDO_ULO_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labMS_Analitika_ULO_FLT
            // 
            this.labMS_Analitika_ULO_FLT.Location = new System.Drawing.Point(460, 7);
            this.labMS_Analitika_ULO_FLT.Name = "labMS_Analitika_ULO_FLT";
            this.labMS_Analitika_ULO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_Analitika_ULO_FLT.Text = "Analitika";
            // 
            // MS_Analitika_ULO_FLT
            // 
            this.MS_Analitika_ULO_FLT.Location = new System.Drawing.Point(590, 4);
            this.MS_Analitika_ULO_FLT.Name = "MS_Analitika_ULO_FLT";
            this.MS_Analitika_ULO_FLT.XAssociatedLabel = this.labMS_Analitika_ULO_FLT;
            this.MS_Analitika_ULO_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_OJ_ULO_FLT
            // 
            this.labMS_OJ_ULO_FLT.Location = new System.Drawing.Point(460, 33);
            this.labMS_OJ_ULO_FLT.Name = "labMS_OJ_ULO_FLT";
            this.labMS_OJ_ULO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_OJ_ULO_FLT.Text = "OJ";
            // 
            // MS_OJ_ULO_FLT
            // 
            this.MS_OJ_ULO_FLT.Location = new System.Drawing.Point(590, 30);
            this.MS_OJ_ULO_FLT.Name = "MS_OJ_ULO_FLT";
            this.MS_OJ_ULO_FLT.XAssociatedLabel = this.labMS_OJ_ULO_FLT;
            this.MS_OJ_ULO_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_STAT_EDI_ULO_FLT
            // 
            this.labMS_STAT_EDI_ULO_FLT.Location = new System.Drawing.Point(460, 59);
            this.labMS_STAT_EDI_ULO_FLT.Name = "labMS_STAT_EDI_ULO_FLT";
            this.labMS_STAT_EDI_ULO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_STAT_EDI_ULO_FLT.Text = "STAT EDI";
            // 
            // MS_STAT_EDI_ULO_FLT
            // 
            this.MS_STAT_EDI_ULO_FLT.Location = new System.Drawing.Point(590, 56);
            this.MS_STAT_EDI_ULO_FLT.Name = "MS_STAT_EDI_ULO_FLT";
            this.MS_STAT_EDI_ULO_FLT.XAssociatedLabel = this.labMS_STAT_EDI_ULO_FLT;
            this.MS_STAT_EDI_ULO_FLT.Size = new System.Drawing.Size(280, 22);
            this.MS_STAT_EDI_ULO_FLT.EpDataSourceChangeCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_DataSourceChangeEventHandler(this.MS_STAT_EDI_IZO_FLT_EpDataSourceChangeCheckedListBoxMS);
            // 
            // labtbBrojDokumenta_ULO_FLT
            // 
            this.labtbBrojDokumenta_ULO_FLT.Location = new System.Drawing.Point(460, 85);
            this.labtbBrojDokumenta_ULO_FLT.Name = "labtbBrojDokumenta_ULO_FLT";
            this.labtbBrojDokumenta_ULO_FLT.Size = new System.Drawing.Size(126, 18);
            this.labtbBrojDokumenta_ULO_FLT.Text = "Broj dokumenta";
            // 
            // tbBrojDokumenta_ULO_FLT
            // 
            this.tbBrojDokumenta_ULO_FLT.Location = new System.Drawing.Point(590, 82);
            this.tbBrojDokumenta_ULO_FLT.Name = "tbBrojDokumenta_ULO_FLT";
            this.tbBrojDokumenta_ULO_FLT.XAssociatedLabel = this.labtbBrojDokumenta_ULO_FLT;
            this.tbBrojDokumenta_ULO_FLT.Size = new System.Drawing.Size(160, 22);
            // 
            // chkSamoDokSaNeprepoznatimStavkama_ULO_FLT
            // 
            this.chkSamoDokSaNeprepoznatimStavkama_ULO_FLT.Location = new System.Drawing.Point(890, 4);
            this.chkSamoDokSaNeprepoznatimStavkama_ULO_FLT.Name = "chkSamoDokSaNeprepoznatimStavkama_ULO_FLT";
            this.chkSamoDokSaNeprepoznatimStavkama_ULO_FLT.Size = new System.Drawing.Size(280, 22);
            this.chkSamoDokSaNeprepoznatimStavkama_ULO_FLT.Text = "Samo dok sa neprepoznatim stavkama";
            // 
            // chkSamoNeprepoznateOJ_ULO_FLT
            // 
            this.chkSamoNeprepoznateOJ_ULO_FLT.Location = new System.Drawing.Point(890, 30);
            this.chkSamoNeprepoznateOJ_ULO_FLT.Name = "chkSamoNeprepoznateOJ_ULO_FLT";
            this.chkSamoNeprepoznateOJ_ULO_FLT.Size = new System.Drawing.Size(280, 22);
            this.chkSamoNeprepoznateOJ_ULO_FLT.Text = "Samo neprepoznate OJ";
            // 
            // TLP_DATUMI_ULP_FLT
            // 
            this.TLP_DATUMI_ULP_FLT.ColumnCount = 5;
            this.TLP_DATUMI_ULP_FLT.RowCount = 3;
            this.TLP_DATUMI_ULP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TLP_DATUMI_ULP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_ULP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_ULP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TLP_DATUMI_ULP_FLT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_DATUMI_ULP_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_ULP_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_ULP_FLT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbVremeDo_SDO_ULP_FLT, 4, 2);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbDatumDo_SDO_ULP_FLT, 3, 2);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbVremeOd_SDO_ULP_FLT, 2, 2);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbDatumOd_SDO_ULP_FLT, 1, 2);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.labPeriod_SDO_ULP_FLT, 0, 2);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbVremeDo_DDO_ULP_FLT, 4, 1);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbDatumDo_DDO_ULP_FLT, 3, 1);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbVremeOd_DDO_ULP_FLT, 2, 1);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbDatumOd_DDO_ULP_FLT, 1, 1);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.labPeriod_DDO_ULP_FLT, 0, 1);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.tbDatumDo_ULP_FLT, 3, 0);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.labtbDatumOd_ULP_FLT, 1, 0);
            this.TLP_DATUMI_ULP_FLT.Controls.Add(this.labPeriodOdOd_ULP_FLT, 0, 0);
            this.TLP_DATUMI_ULP_FLT.Location = new System.Drawing.Point(4, 4);
            this.TLP_DATUMI_ULP_FLT.Name = "TLP_DATUMI_ULP_FLT";
            this.TLP_DATUMI_ULP_FLT.Size = new System.Drawing.Size(440, 78);
            this.TLP_DATUMI_ULP_FLT.SetColumnSpan(this.labtbDatumOd_ULP_FLT, 2);
            this.TLP_DATUMI_ULP_FLT.SetColumnSpan(this.tbDatumDo_ULP_FLT, 2);
            // 
            // labPeriodOdOd_ULP_FLT
            // 
            this.labPeriodOdOd_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriodOdOd_ULP_FLT.Name = "labPeriodOdOd_ULP_FLT";
            this.labPeriodOdOd_ULP_FLT.Text = "Period od od";
            // 
            // labtbDatumOd_ULP_FLT
            // 
            this.labtbDatumOd_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labtbDatumOd_ULP_FLT.Name = "labtbDatumOd_ULP_FLT";
            this.labtbDatumOd_ULP_FLT.Text = "Od";
            // 
            // tbDatumDo_ULP_FLT
            // 
            this.tbDatumDo_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_ULP_FLT.Name = "tbDatumDo_ULP_FLT";
            this.tbDatumDo_ULP_FLT.Text = "Do";
            // 
            // labPeriod_DDO_ULP_FLT
            // 
            this.labPeriod_DDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_DDO_ULP_FLT.Name = "labPeriod_DDO_ULP_FLT";
            this.labPeriod_DDO_ULP_FLT.Text = "Period DDO";
            // 
            // tbDatumOd_DDO_ULP_FLT
            // 
            this.tbDatumOd_DDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_DDO_ULP_FLT.Name = "tbDatumOd_DDO_ULP_FLT";
            this.tbDatumOd_DDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_DDO_ULP_FLT
            // 
            this.tbVremeOd_DDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_DDO_ULP_FLT.Name = "tbVremeOd_DDO_ULP_FLT";
            this.tbVremeOd_DDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_DDO_ULP_FLT
            // 
            this.tbDatumDo_DDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_DDO_ULP_FLT.Name = "tbDatumDo_DDO_ULP_FLT";
            this.tbDatumDo_DDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_DDO_ULP_FLT
            // 
            this.tbVremeDo_DDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_DDO_ULP_FLT.Name = "tbVremeDo_DDO_ULP_FLT";
            this.tbVremeDo_DDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labPeriod_SDO_ULP_FLT
            // 
            this.labPeriod_SDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPeriod_SDO_ULP_FLT.Name = "labPeriod_SDO_ULP_FLT";
            this.labPeriod_SDO_ULP_FLT.Text = "Period SDO";
            // 
            // tbDatumOd_SDO_ULP_FLT
            // 
            this.tbDatumOd_SDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumOd_SDO_ULP_FLT.Name = "tbDatumOd_SDO_ULP_FLT";
            this.tbDatumOd_SDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeOd_SDO_ULP_FLT
            // 
            this.tbVremeOd_SDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeOd_SDO_ULP_FLT.Name = "tbVremeOd_SDO_ULP_FLT";
            this.tbVremeOd_SDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // tbDatumDo_SDO_ULP_FLT
            // 
            this.tbDatumDo_SDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDatumDo_SDO_ULP_FLT.Name = "tbDatumDo_SDO_ULP_FLT";
            this.tbDatumDo_SDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbVremeDo_SDO_ULP_FLT
            // 
            this.tbVremeDo_SDO_ULP_FLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbVremeDo_SDO_ULP_FLT.Name = "tbVremeDo_SDO_ULP_FLT";
            this.tbVremeDo_SDO_ULP_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labMS_Analitika_ULP_FLT
            // 
            this.labMS_Analitika_ULP_FLT.Location = new System.Drawing.Point(460, 7);
            this.labMS_Analitika_ULP_FLT.Name = "labMS_Analitika_ULP_FLT";
            this.labMS_Analitika_ULP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_Analitika_ULP_FLT.Text = "Analitika";
            // 
            // MS_Analitika_ULP_FLT
            // 
            this.MS_Analitika_ULP_FLT.Location = new System.Drawing.Point(590, 4);
            this.MS_Analitika_ULP_FLT.Name = "MS_Analitika_ULP_FLT";
            this.MS_Analitika_ULP_FLT.XAssociatedLabel = this.labMS_Analitika_ULP_FLT;
            this.MS_Analitika_ULP_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_OJ_ULP_FLT
            // 
            this.labMS_OJ_ULP_FLT.Location = new System.Drawing.Point(460, 33);
            this.labMS_OJ_ULP_FLT.Name = "labMS_OJ_ULP_FLT";
            this.labMS_OJ_ULP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_OJ_ULP_FLT.Text = "OJ";
            // 
            // MS_OJ_ULP_FLT
            // 
            this.MS_OJ_ULP_FLT.Location = new System.Drawing.Point(590, 30);
            this.MS_OJ_ULP_FLT.Name = "MS_OJ_ULP_FLT";
            this.MS_OJ_ULP_FLT.XAssociatedLabel = this.labMS_OJ_ULP_FLT;
            this.MS_OJ_ULP_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labMS_STAT_EDI_ULP_FLT
            // 
            this.labMS_STAT_EDI_ULP_FLT.Location = new System.Drawing.Point(460, 59);
            this.labMS_STAT_EDI_ULP_FLT.Name = "labMS_STAT_EDI_ULP_FLT";
            this.labMS_STAT_EDI_ULP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_STAT_EDI_ULP_FLT.Text = "STAT EDI";
            // 
            // MS_STAT_EDI_ULP_FLT
            // 
            this.MS_STAT_EDI_ULP_FLT.Location = new System.Drawing.Point(590, 56);
            this.MS_STAT_EDI_ULP_FLT.Name = "MS_STAT_EDI_ULP_FLT";
            this.MS_STAT_EDI_ULP_FLT.XAssociatedLabel = this.labMS_STAT_EDI_ULP_FLT;
            this.MS_STAT_EDI_ULP_FLT.Size = new System.Drawing.Size(280, 22);
            this.MS_STAT_EDI_ULP_FLT.EpDataSourceChangeCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_DataSourceChangeEventHandler(this.MS_STAT_EDI_IZO_FLT_EpDataSourceChangeCheckedListBoxMS);
            // 
            // labMS_VSL_EDI_ULP_FLT
            // 
            this.labMS_VSL_EDI_ULP_FLT.Location = new System.Drawing.Point(460, 85);
            this.labMS_VSL_EDI_ULP_FLT.Name = "labMS_VSL_EDI_ULP_FLT";
            this.labMS_VSL_EDI_ULP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labMS_VSL_EDI_ULP_FLT.Text = "VSL EDI";
            // 
            // MS_VSL_EDI_ULP_FLT
            // 
            this.MS_VSL_EDI_ULP_FLT.Location = new System.Drawing.Point(590, 82);
            this.MS_VSL_EDI_ULP_FLT.Name = "MS_VSL_EDI_ULP_FLT";
            this.MS_VSL_EDI_ULP_FLT.XAssociatedLabel = this.labMS_VSL_EDI_ULP_FLT;
            this.MS_VSL_EDI_ULP_FLT.Size = new System.Drawing.Size(280, 22);
            // 
            // labtbBrojDokumenta_ULP_FLT
            // 
            this.labtbBrojDokumenta_ULP_FLT.Location = new System.Drawing.Point(460, 111);
            this.labtbBrojDokumenta_ULP_FLT.Name = "labtbBrojDokumenta_ULP_FLT";
            this.labtbBrojDokumenta_ULP_FLT.Size = new System.Drawing.Size(126, 18);
            this.labtbBrojDokumenta_ULP_FLT.Text = "Broj dokumenta";
            // 
            // tbBrojDokumenta_ULP_FLT
            // 
            this.tbBrojDokumenta_ULP_FLT.Location = new System.Drawing.Point(590, 108);
            this.tbBrojDokumenta_ULP_FLT.Name = "tbBrojDokumenta_ULP_FLT";
            this.tbBrojDokumenta_ULP_FLT.XAssociatedLabel = this.labtbBrojDokumenta_ULP_FLT;
            this.tbBrojDokumenta_ULP_FLT.Size = new System.Drawing.Size(160, 22);
            // 
            // chkSamoDokSaNeprepoznatimStavkama_ULP_FLT
            // 
            this.chkSamoDokSaNeprepoznatimStavkama_ULP_FLT.Location = new System.Drawing.Point(890, 4);
            this.chkSamoDokSaNeprepoznatimStavkama_ULP_FLT.Name = "chkSamoDokSaNeprepoznatimStavkama_ULP_FLT";
            this.chkSamoDokSaNeprepoznatimStavkama_ULP_FLT.Size = new System.Drawing.Size(280, 22);
            this.chkSamoDokSaNeprepoznatimStavkama_ULP_FLT.Text = "Samo dok sa neprepoznatim stavkama";
            // 
            // chkSamoNeprepoznateOJ_ULP_FLT
            // 
            this.chkSamoNeprepoznateOJ_ULP_FLT.Location = new System.Drawing.Point(890, 30);
            this.chkSamoNeprepoznateOJ_ULP_FLT.Name = "chkSamoNeprepoznateOJ_ULP_FLT";
            this.chkSamoNeprepoznateOJ_ULP_FLT.Size = new System.Drawing.Size(280, 22);
            this.chkSamoNeprepoznateOJ_ULP_FLT.Text = "Samo neprepoznate OJ";
            // 
            // panUtil_DGV_IZO
            // 
            this.panUtil_DGV_IZO.Controls.Add(this.TLP_Util_IZO);
            this.panUtil_DGV_IZO.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_IZO.Name = "panUtil_DGV_IZO";
            this.panUtil_DGV_IZO.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_IZO
            // 
            this.panDGV_IZO.Controls.Add(this.DGV_IZO);
            this.panDGV_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IZO.Name = "panDGV_IZO";
            // 
            // DGV_IZO
            // 
            this.DGV_IZO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kIZO_Oznaci,
            this.kIZO_AdresaOdredista,
            this.kIZO_Alfa_Sifra_VSL,
            this.kIZO_BrojDokumenta,
            this.kIZO_DaLiDokumentSadrziSEOPPodatke,
            this.kIZO_Naziv_OJ_Otpreme,
            this.kIZO_Naziv_Primalac,
            this.kIZO_Naziv_Status,
            this.kIZO_Naziv_VSL,
            this.kIZO_OpasneMaterije,
            this.kIZO_PovratRobe,
            this.kIZO_RobaTreceStrane,
            this.kIZO_Storniran,
            this.kIZO_VoznjaZapoceta,
            this.kIZO_ExternalID,
            this.kIZO_FK_Dokument,
            this.kIZO_FK_Header,
            this.kIZO_StatusIdExt,
            this.kIZO_pk_id});
            this.DGV_IZO.AllowUserToAddRows = false;
            this.DGV_IZO.RowHeadersVisible = false;
            this.DGV_IZO.AllowUserToDeleteRows = false;
            this.DGV_IZO.AutoGenerateColumns = false;
            this.DGV_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZO.Name = "DGV_IZO";
            this.DGV_IZO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_IZO_CellPainting);
            this.DGV_IZO.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZO_CellDoubleClick);
            this.DGV_IZO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_IZO_CellFormatting);
            this.DGV_IZO.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZO_CellMouseEnter);
            this.DGV_IZO.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZO_CellClick);
            this.DGV_IZO.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_IZO_RowPrePaint);
            this.DGV_IZO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZO_CellEnter);
            // 
            // TLP_Util_IZO
            // 
            this.TLP_Util_IZO.ColumnCount = 8;
            this.TLP_Util_IZO.RowCount = 1;
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_IZO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_IZO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_IZO.Controls.Add(this.panUcitani_DGV_IZO, 7, 0);
            this.TLP_Util_IZO.Controls.Add(this.XBUT_FILTER_COLLAPSE_IZO, 6, 0);
            this.TLP_Util_IZO.Controls.Add(this.labIzborZaKopiranje_IZO, 5, 0);
            this.TLP_Util_IZO.Controls.Add(this.butPDF_IZO, 4, 0);
            this.TLP_Util_IZO.Controls.Add(this.labAttachments, 3, 0);
            this.TLP_Util_IZO.Controls.Add(this.butAttachment_IZO, 2, 0);
            this.TLP_Util_IZO.Controls.Add(this.butLOG_IZO, 1, 0);
            this.TLP_Util_IZO.Controls.Add(this.LOCIRAJ_DGV_IZO, 0, 0);
            this.TLP_Util_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_IZO.Name = "TLP_Util_IZO";
            // 
            // LOCIRAJ_DGV_IZO
            // 
            this.LOCIRAJ_DGV_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_IZO.Name = "LOCIRAJ_DGV_IZO";
            this.LOCIRAJ_DGV_IZO.XDATAGRIDVIEW = this.DGV_IZO;
            // 
            // butLOG_IZO
            // 
            this.butLOG_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_IZO.Name = "butLOG_IZO";
            this.butLOG_IZO.Text = "LOG";
            this.butLOG_IZO.Click += new System.EventHandler(this.butLOG_IZO_Click);
            // 
            // butAttachment_IZO
            // 
            this.butAttachment_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butAttachment_IZO.Name = "butAttachment_IZO";
            this.butAttachment_IZO.Text = "";
            this.butAttachment_IZO.Click += new System.EventHandler(this.butAttachment_IZO_Click);
            // 
            // labAttachments
            // 
            this.labAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labAttachments.Name = "labAttachments";
            this.labAttachments.Text = "";
            this.labAttachments.Visible = false;
            // 
            // butPDF_IZO
            // 
            this.butPDF_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPDF_IZO.Name = "butPDF_IZO";
            this.butPDF_IZO.Text = "";
            this.butPDF_IZO.Click += new System.EventHandler(this.butPDF_IZO_Click);
            // 
            // labIzborZaKopiranje_IZO
            // 
            this.labIzborZaKopiranje_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labIzborZaKopiranje_IZO.Name = "labIzborZaKopiranje_IZO";
            this.labIzborZaKopiranje_IZO.Text = "";
            // 
            // XBUT_FILTER_COLLAPSE_IZO
            // 
            this.XBUT_FILTER_COLLAPSE_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XBUT_FILTER_COLLAPSE_IZO.Name = "XBUT_FILTER_COLLAPSE_IZO";
            this.XBUT_FILTER_COLLAPSE_IZO.Text = "";
            this.XBUT_FILTER_COLLAPSE_IZO.Click += new System.EventHandler(this.XBUT_FILTER_COLLAPSE_IZO_Click);
            // 
            // panUcitani_DGV_IZO
            // 
            this.panUcitani_DGV_IZO.Controls.Add(this.tbUcitani_DGV_IZO);
            this.panUcitani_DGV_IZO.Controls.Add(this.labtbUcitani_DGV_IZO);
            this.panUcitani_DGV_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_IZO.Name = "panUcitani_DGV_IZO";
            // 
            // labtbUcitani_DGV_IZO
            // 
            this.labtbUcitani_DGV_IZO.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_IZO.Name = "labtbUcitani_DGV_IZO";
            this.labtbUcitani_DGV_IZO.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_IZO.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_IZO
            // 
            this.tbUcitani_DGV_IZO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_IZO.Name = "tbUcitani_DGV_IZO";
            this.tbUcitani_DGV_IZO.Text = "0";
            // 
            // panUtil_DGV_IZP
            // 
            this.panUtil_DGV_IZP.Controls.Add(this.TLP_Util_IZP);
            this.panUtil_DGV_IZP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_IZP.Name = "panUtil_DGV_IZP";
            this.panUtil_DGV_IZP.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_IZP
            // 
            this.panDGV_IZP.Controls.Add(this.DGV_IZP);
            this.panDGV_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IZP.Name = "panDGV_IZP";
            // 
            // DGV_IZP
            // 
            this.DGV_IZP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kIZP_Oznaci,
            this.kIZP_BrojDokumenta,
            this.kIZP_Storniran,
            this.kIZP_ExternalID,
            this.kIZP_FK_Dokument,
            this.kIZP_FK_Header,
            this.kIZP_StatusIdExt});
            this.DGV_IZP.AllowUserToAddRows = false;
            this.DGV_IZP.AllowUserToDeleteRows = false;
            this.DGV_IZP.AutoGenerateColumns = false;
            this.DGV_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZP.Name = "DGV_IZP";
            this.DGV_IZP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZP_CellClick);
            // 
            // TLP_Util_IZP
            // 
            this.TLP_Util_IZP.ColumnCount = 6;
            this.TLP_Util_IZP.RowCount = 1;
            this.TLP_Util_IZP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_IZP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_IZP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_IZP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_Util_IZP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_IZP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_IZP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_IZP.Controls.Add(this.panUcitani_DGV_IZP, 5, 0);
            this.TLP_Util_IZP.Controls.Add(this.XBUT_FILTER_COLLAPSE_IZP, 4, 0);
            this.TLP_Util_IZP.Controls.Add(this.butPDF_IZP, 3, 0);
            this.TLP_Util_IZP.Controls.Add(this.butAttachment_IZP, 2, 0);
            this.TLP_Util_IZP.Controls.Add(this.butLOG_IZP, 1, 0);
            this.TLP_Util_IZP.Controls.Add(this.LOCIRAJ_DGV_IZP, 0, 0);
            this.TLP_Util_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_IZP.Name = "TLP_Util_IZP";
            // 
            // LOCIRAJ_DGV_IZP
            // 
            this.LOCIRAJ_DGV_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_IZP.Name = "LOCIRAJ_DGV_IZP";
            this.LOCIRAJ_DGV_IZP.XDATAGRIDVIEW = this.DGV_IZP;
            // 
            // butLOG_IZP
            // 
            this.butLOG_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_IZP.Name = "butLOG_IZP";
            this.butLOG_IZP.Text = "LOG";
            // 
            // butAttachment_IZP
            // 
            this.butAttachment_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butAttachment_IZP.Name = "butAttachment_IZP";
            this.butAttachment_IZP.Text = "";
            // 
            // butPDF_IZP
            // 
            this.butPDF_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPDF_IZP.Name = "butPDF_IZP";
            this.butPDF_IZP.Text = "";
            this.butPDF_IZP.Click += new System.EventHandler(this.butPDF_IZP_Click);
            // 
            // XBUT_FILTER_COLLAPSE_IZP
            // 
            this.XBUT_FILTER_COLLAPSE_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XBUT_FILTER_COLLAPSE_IZP.Name = "XBUT_FILTER_COLLAPSE_IZP";
            this.XBUT_FILTER_COLLAPSE_IZP.Text = "";
            // 
            // panUcitani_DGV_IZP
            // 
            this.panUcitani_DGV_IZP.Controls.Add(this.tbUcitani_DGV_IZP);
            this.panUcitani_DGV_IZP.Controls.Add(this.labtbUcitani_DGV_IZP);
            this.panUcitani_DGV_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_IZP.Name = "panUcitani_DGV_IZP";
            // 
            // labtbUcitani_DGV_IZP
            // 
            this.labtbUcitani_DGV_IZP.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_IZP.Name = "labtbUcitani_DGV_IZP";
            this.labtbUcitani_DGV_IZP.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_IZP.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_IZP
            // 
            this.tbUcitani_DGV_IZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_IZP.Name = "tbUcitani_DGV_IZP";
            this.tbUcitani_DGV_IZP.Text = "0";
            // 
            // panUtil_DGV_ULO
            // 
            this.panUtil_DGV_ULO.Controls.Add(this.TLP_Util_ULO);
            this.panUtil_DGV_ULO.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_ULO.Name = "panUtil_DGV_ULO";
            this.panUtil_DGV_ULO.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_ULO
            // 
            this.panDGV_ULO.Controls.Add(this.DGV_ULO);
            this.panDGV_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_ULO.Name = "panDGV_ULO";
            // 
            // DGV_ULO
            // 
            this.DGV_ULO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kULO_Oznaci,
            this.kULO_BrojDokumenta,
            this.kULO_Naziv_OJ_Prijem,
            this.kULO_Naziv_Posiljalac,
            this.kULO_Naziv_Status,
            this.kULO_Sifra_OJ_Prijem,
            this.kULO_Sifra_Posiljalac,
            this.kULO_BrojPriloga,
            this.kULO_ExternalID,
            this.kULO_FK_Dokument,
            this.kULO_FK_Header,
            this.kULO_FK_Status,
            this.kULO_GuidDokumenta,
            this.kULO_StatusIdExt});
            this.DGV_ULO.AllowUserToAddRows = false;
            this.DGV_ULO.AllowUserToDeleteRows = false;
            this.DGV_ULO.AutoGenerateColumns = false;
            this.DGV_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ULO.Name = "DGV_ULO";
            this.DGV_ULO.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULO_CellClick);
            // 
            // TLP_Util_ULO
            // 
            this.TLP_Util_ULO.ColumnCount = 6;
            this.TLP_Util_ULO.RowCount = 1;
            this.TLP_Util_ULO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_ULO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_ULO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_ULO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_Util_ULO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_ULO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_ULO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_ULO.Controls.Add(this.panUcitani_DGV_ULO, 5, 0);
            this.TLP_Util_ULO.Controls.Add(this.XBUT_FILTER_COLLAPSE_ULO, 4, 0);
            this.TLP_Util_ULO.Controls.Add(this.butPDF_ULO, 3, 0);
            this.TLP_Util_ULO.Controls.Add(this.butAttachment_ULO, 2, 0);
            this.TLP_Util_ULO.Controls.Add(this.butLOG_ULO, 1, 0);
            this.TLP_Util_ULO.Controls.Add(this.LOCIRAJ_DGV_ULO, 0, 0);
            this.TLP_Util_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_ULO.Name = "TLP_Util_ULO";
            // 
            // LOCIRAJ_DGV_ULO
            // 
            this.LOCIRAJ_DGV_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_ULO.Name = "LOCIRAJ_DGV_ULO";
            this.LOCIRAJ_DGV_ULO.XDATAGRIDVIEW = this.DGV_ULO;
            // 
            // butLOG_ULO
            // 
            this.butLOG_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_ULO.Name = "butLOG_ULO";
            this.butLOG_ULO.Text = "LOG";
            // 
            // butAttachment_ULO
            // 
            this.butAttachment_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butAttachment_ULO.Name = "butAttachment_ULO";
            this.butAttachment_ULO.Text = "";
            // 
            // butPDF_ULO
            // 
            this.butPDF_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPDF_ULO.Name = "butPDF_ULO";
            this.butPDF_ULO.Text = "";
            // 
            // XBUT_FILTER_COLLAPSE_ULO
            // 
            this.XBUT_FILTER_COLLAPSE_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XBUT_FILTER_COLLAPSE_ULO.Name = "XBUT_FILTER_COLLAPSE_ULO";
            this.XBUT_FILTER_COLLAPSE_ULO.Text = "";
            // 
            // panUcitani_DGV_ULO
            // 
            this.panUcitani_DGV_ULO.Controls.Add(this.tbUcitani_DGV_ULO);
            this.panUcitani_DGV_ULO.Controls.Add(this.labtbUcitani_DGV_ULO);
            this.panUcitani_DGV_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_ULO.Name = "panUcitani_DGV_ULO";
            // 
            // labtbUcitani_DGV_ULO
            // 
            this.labtbUcitani_DGV_ULO.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_ULO.Name = "labtbUcitani_DGV_ULO";
            this.labtbUcitani_DGV_ULO.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_ULO.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_ULO
            // 
            this.tbUcitani_DGV_ULO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_ULO.Name = "tbUcitani_DGV_ULO";
            this.tbUcitani_DGV_ULO.Text = "0";
            // 
            // panUtil_DGV_ULP
            // 
            this.panUtil_DGV_ULP.Controls.Add(this.TLP_Util_ULP);
            this.panUtil_DGV_ULP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_ULP.Name = "panUtil_DGV_ULP";
            this.panUtil_DGV_ULP.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_ULP
            // 
            this.panDGV_ULP.Controls.Add(this.DGV_ULP);
            this.panDGV_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_ULP.Name = "panDGV_ULP";
            // 
            // DGV_ULP
            // 
            this.DGV_ULP.AllowUserToAddRows = false;
            this.DGV_ULP.AllowUserToDeleteRows = false;
            this.DGV_ULP.AutoGenerateColumns = false;
            this.DGV_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ULP.Name = "DGV_ULP";
            this.DGV_ULP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULP_CellClick);
            // 
            // TLP_Util_ULP
            // 
            this.TLP_Util_ULP.ColumnCount = 6;
            this.TLP_Util_ULP.RowCount = 1;
            this.TLP_Util_ULP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_ULP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_ULP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_ULP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_Util_ULP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_ULP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_ULP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_ULP.Controls.Add(this.panUcitani_DGV_ULP, 5, 0);
            this.TLP_Util_ULP.Controls.Add(this.XBUT_FILTER_COLLAPSE_ULP, 4, 0);
            this.TLP_Util_ULP.Controls.Add(this.butPDF_ULP, 3, 0);
            this.TLP_Util_ULP.Controls.Add(this.butAttachment_ULP, 2, 0);
            this.TLP_Util_ULP.Controls.Add(this.butLOG_ULP, 1, 0);
            this.TLP_Util_ULP.Controls.Add(this.LOCIRAJ_DGV_ULP, 0, 0);
            this.TLP_Util_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_ULP.Name = "TLP_Util_ULP";
            // 
            // LOCIRAJ_DGV_ULP
            // 
            this.LOCIRAJ_DGV_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_ULP.Name = "LOCIRAJ_DGV_ULP";
            this.LOCIRAJ_DGV_ULP.XDATAGRIDVIEW = this.DGV_ULP;
            // 
            // butLOG_ULP
            // 
            this.butLOG_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_ULP.Name = "butLOG_ULP";
            this.butLOG_ULP.Text = "LOG";
            // 
            // butAttachment_ULP
            // 
            this.butAttachment_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butAttachment_ULP.Name = "butAttachment_ULP";
            this.butAttachment_ULP.Text = "";
            // 
            // butPDF_ULP
            // 
            this.butPDF_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPDF_ULP.Name = "butPDF_ULP";
            this.butPDF_ULP.Text = "";
            // 
            // XBUT_FILTER_COLLAPSE_ULP
            // 
            this.XBUT_FILTER_COLLAPSE_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XBUT_FILTER_COLLAPSE_ULP.Name = "XBUT_FILTER_COLLAPSE_ULP";
            this.XBUT_FILTER_COLLAPSE_ULP.Text = "";
            // 
            // panUcitani_DGV_ULP
            // 
            this.panUcitani_DGV_ULP.Controls.Add(this.tbUcitani_DGV_ULP);
            this.panUcitani_DGV_ULP.Controls.Add(this.labtbUcitani_DGV_ULP);
            this.panUcitani_DGV_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_ULP.Name = "panUcitani_DGV_ULP";
            // 
            // labtbUcitani_DGV_ULP
            // 
            this.labtbUcitani_DGV_ULP.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_ULP.Name = "labtbUcitani_DGV_ULP";
            this.labtbUcitani_DGV_ULP.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_ULP.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_ULP
            // 
            this.tbUcitani_DGV_ULP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_ULP.Name = "tbUcitani_DGV_ULP";
            this.tbUcitani_DGV_ULP.Text = "0";
            // 
            // TP_IZO_DET_0
            // 
            this.TP_IZO_DET_0.Controls.Add(this.panDGV_IZO_KON);
            this.TP_IZO_DET_0.Controls.Add(this.panLOC_DGV_IZO_KON);
            this.TP_IZO_DET_0.Name = "TP_IZO_DET_0";
            this.TP_IZO_DET_0.Text = "TP";
            this.TP_IZO_DET_0.UseVisualStyleBackColor = true;
            // 
            // TP_IZO_DET_1
            // 
            this.TP_IZO_DET_1.Controls.Add(this.panDGV_ATT_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.butATT_IZO_DET_1_Preview);
            this.TP_IZO_DET_1.Controls.Add(this.butATT_IZO_DET_1_Add);
            this.TP_IZO_DET_1.Controls.Add(this.labNacinOtpremeNaziv_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.chkRobaTreceStrane_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.chkOpasneMaterije_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.chkPovracaj_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labcboJME_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbNapomenaRobaTreceStrane_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbNapomenaRobaTreceStrane_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbNapomena_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbNapomena_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.cboJME_Tezina_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbTezina_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbTezina_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.cboJME_Zapremina_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbZapremina_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbZapremina_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbBrojPaketa_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbBrojPaketa_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbStvarnoVremeOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbStvarniDatumOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbStvarniDatumOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbPlaniranoVremePocetkaOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.panIsporukaHeader_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbBrojUgovora_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbBrojUgovora_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbBrojOkvirnogSporazuma_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbBrojOkvirnogSporazuma_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbBrojPonude_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbBrojPonude_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbTipOtpremnice_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbTipOtpremnice_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.tbBrojOtpreminice_IZO_DET_1);
            this.TP_IZO_DET_1.Controls.Add(this.labtbBrojOtpreminice_IZO_DET_1);
            this.TP_IZO_DET_1.Name = "TP_IZO_DET_1";
            this.TP_IZO_DET_1.Text = "TP";
            this.TP_IZO_DET_1.UseVisualStyleBackColor = true;
            // 
            // TP_IZO_DET_2
            // 
            this.TP_IZO_DET_2.Controls.Add(this.panAdrOdr_IZO_DET_2);
            this.TP_IZO_DET_2.Controls.Add(this.panAdrOtp_IZO_DET_2);
            this.TP_IZO_DET_2.Controls.Add(this.panPrimalac_IZO_DET_2);
            this.TP_IZO_DET_2.Controls.Add(this.panPosiljalac_IZO_DET_2);
            this.TP_IZO_DET_2.Name = "TP_IZO_DET_2";
            this.TP_IZO_DET_2.Text = "TP";
            this.TP_IZO_DET_2.UseVisualStyleBackColor = true;
            // 
            // TP_IZO_DET_3
            // 
            this.TP_IZO_DET_3.Controls.Add(this.TLP_NacinOtpreme_IZO_DET_3);
            this.TP_IZO_DET_3.Name = "TP_IZO_DET_3";
            this.TP_IZO_DET_3.Text = "TP";
            this.TP_IZO_DET_3.UseVisualStyleBackColor = true;
            // 
            // TP_IZO_DET_4
            // 
            this.TP_IZO_DET_4.Controls.Add(this.panDGV_IZO_KON_ART_4);
            this.TP_IZO_DET_4.Controls.Add(this.panUtil_DGV_IZO_KON_ART_4);
            this.TP_IZO_DET_4.Name = "TP_IZO_DET_4";
            this.TP_IZO_DET_4.Text = "TP";
            this.TP_IZO_DET_4.UseVisualStyleBackColor = true;
            // 
            // TP_IZO_DET_5
            // 
            this.TP_IZO_DET_5.Controls.Add(this.TLP_NacinOtpreme_IZO_DET_5);
            this.TP_IZO_DET_5.Name = "TP_IZO_DET_5";
            this.TP_IZO_DET_5.Text = "TP";
            this.TP_IZO_DET_5.UseVisualStyleBackColor = true;
            // 
            // panLOC_DGV_IZO_KON
            // 
            this.panLOC_DGV_IZO_KON.Controls.Add(this.TLP_Util_DGV_IZO_KON);
            this.panLOC_DGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLOC_DGV_IZO_KON.Name = "panLOC_DGV_IZO_KON";
            this.panLOC_DGV_IZO_KON.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_IZO_KON
            // 
            this.panDGV_IZO_KON.Controls.Add(this.DGV_IZO_KON);
            this.panDGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IZO_KON.Name = "panDGV_IZO_KON";
            // 
            // DGV_IZO_KON
            // 
            this.DGV_IZO_KON.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kIZO_KMD_HasDetails,
            this.kIZO_KMD_NazivPodatka,
            this.kIZO_KMD_NazivZaglavljaPodatka,
            this.kIZO_KMD_Podatak,
            this.kIZO_KMD_IsExpanded,
            this.kIZO_KMD_TipReda,
            this.kIZO_KMD_fk_NazivPodatka,
            this.kIZO_KMD_fk_NazivZaglavljaPodatka,
            this.kIZO_KMD_sort});
            this.DGV_IZO_KON.AllowUserToAddRows = false;
            this.DGV_IZO_KON.RowHeadersVisible = false;
            this.DGV_IZO_KON.AllowUserToDeleteRows = false;
            this.DGV_IZO_KON.AutoGenerateColumns = false;
            this.DGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZO_KON.Name = "DGV_IZO_KON";
            this.DGV_IZO_KON.ReadOnly = true;
            this.DGV_IZO_KON.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_IZO_KON_CellPainting);
            this.DGV_IZO_KON.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IZO_KON_CellMouseMove);
            this.DGV_IZO_KON.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_IZO_KON_DataError);
            this.DGV_IZO_KON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_IZO_KON_MouseDown);
            this.DGV_IZO_KON.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_IZO_KON_RowPrePaint);
            this.DGV_IZO_KON.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DGV_IZO_KON_Scroll);
            this.DGV_IZO_KON.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZO_KON_CellDoubleClick);
            this.DGV_IZO_KON.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_IZO_KON_CellFormatting);
            this.DGV_IZO_KON.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_IZO_KON_RowPostPaint);
            this.DGV_IZO_KON.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IZO_KON_ColumnHeaderMouseClick);
            this.DGV_IZO_KON.CurrentCellChanged += new System.EventHandler(this.DGV_IZO_KON_CurrentCellChanged);
            // 
            // TLP_Util_DGV_IZO_KON
            // 
            this.TLP_Util_DGV_IZO_KON.ColumnCount = 3;
            this.TLP_Util_DGV_IZO_KON.RowCount = 1;
            this.TLP_Util_DGV_IZO_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZO_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_DGV_IZO_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_DGV_IZO_KON.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZO_KON.Controls.Add(this.butLOG_DGV_IZO_KON, 2, 0);
            this.TLP_Util_DGV_IZO_KON.Controls.Add(this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON, 1, 0);
            this.TLP_Util_DGV_IZO_KON.Controls.Add(this.LOCIRAJ_DGV_IZO_KON, 0, 0);
            this.TLP_Util_DGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_IZO_KON.Name = "TLP_Util_DGV_IZO_KON";
            // 
            // LOCIRAJ_DGV_IZO_KON
            // 
            this.LOCIRAJ_DGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_IZO_KON.Name = "LOCIRAJ_DGV_IZO_KON";
            this.LOCIRAJ_DGV_IZO_KON.XDATAGRIDVIEW = this.DGV_IZO_KON;
            // 
            // BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON
            // 
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Name = "BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Text = "";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Click += new System.EventHandler(this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON_Click);
            // 
            // butLOG_DGV_IZO_KON
            // 
            this.butLOG_DGV_IZO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_DGV_IZO_KON.Name = "butLOG_DGV_IZO_KON";
            this.butLOG_DGV_IZO_KON.Text = "LOG DGV";
            this.butLOG_DGV_IZO_KON.Click += new System.EventHandler(this.butLOG_DGV_IZO_KON_Click);
            // 
            // MD_IZO_KON
            // 
            this.MD_IZO_KON.DGV = this.DGV_IZO_KON;
            this.MD_IZO_KON.EpDGV_MasterDetailInit += new evveVel.EpDGV_MasterDetailComponent_InitializationEventHandler(this.MD_IZO_KON_EpDGV_MasterDetailInit);
            // 
            // labtbBrojOtpreminice_IZO_DET_1
            // 
            this.labtbBrojOtpreminice_IZO_DET_1.Location = new System.Drawing.Point(8, 11);
            this.labtbBrojOtpreminice_IZO_DET_1.Name = "labtbBrojOtpreminice_IZO_DET_1";
            this.labtbBrojOtpreminice_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbBrojOtpreminice_IZO_DET_1.Text = "Broj otpreminice";
            // 
            // tbBrojOtpreminice_IZO_DET_1
            // 
            this.tbBrojOtpreminice_IZO_DET_1.Location = new System.Drawing.Point(178, 8);
            this.tbBrojOtpreminice_IZO_DET_1.Name = "tbBrojOtpreminice_IZO_DET_1";
            this.tbBrojOtpreminice_IZO_DET_1.XAssociatedLabel = this.labtbBrojOtpreminice_IZO_DET_1;
            this.tbBrojOtpreminice_IZO_DET_1.Size = new System.Drawing.Size(200, 22);
            // 
            // labtbTipOtpremnice_IZO_DET_1
            // 
            this.labtbTipOtpremnice_IZO_DET_1.Location = new System.Drawing.Point(8, 37);
            this.labtbTipOtpremnice_IZO_DET_1.Name = "labtbTipOtpremnice_IZO_DET_1";
            this.labtbTipOtpremnice_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbTipOtpremnice_IZO_DET_1.Text = "Tip otpremnice";
            // 
            // tbTipOtpremnice_IZO_DET_1
            // 
            this.tbTipOtpremnice_IZO_DET_1.Location = new System.Drawing.Point(178, 34);
            this.tbTipOtpremnice_IZO_DET_1.Name = "tbTipOtpremnice_IZO_DET_1";
            this.tbTipOtpremnice_IZO_DET_1.XAssociatedLabel = this.labtbTipOtpremnice_IZO_DET_1;
            this.tbTipOtpremnice_IZO_DET_1.Size = new System.Drawing.Size(300, 22);
            // 
            // labtbBrojPonude_IZO_DET_1
            // 
            this.labtbBrojPonude_IZO_DET_1.Location = new System.Drawing.Point(8, 63);
            this.labtbBrojPonude_IZO_DET_1.Name = "labtbBrojPonude_IZO_DET_1";
            this.labtbBrojPonude_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbBrojPonude_IZO_DET_1.Text = "Broj ponude";
            // 
            // tbBrojPonude_IZO_DET_1
            // 
            this.tbBrojPonude_IZO_DET_1.Location = new System.Drawing.Point(178, 60);
            this.tbBrojPonude_IZO_DET_1.Name = "tbBrojPonude_IZO_DET_1";
            this.tbBrojPonude_IZO_DET_1.XAssociatedLabel = this.labtbBrojPonude_IZO_DET_1;
            this.tbBrojPonude_IZO_DET_1.Size = new System.Drawing.Size(200, 22);
            // 
            // labtbBrojOkvirnogSporazuma_IZO_DET_1
            // 
            this.labtbBrojOkvirnogSporazuma_IZO_DET_1.Location = new System.Drawing.Point(8, 89);
            this.labtbBrojOkvirnogSporazuma_IZO_DET_1.Name = "labtbBrojOkvirnogSporazuma_IZO_DET_1";
            this.labtbBrojOkvirnogSporazuma_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbBrojOkvirnogSporazuma_IZO_DET_1.Text = "Broj okvirnog sporazuma";
            // 
            // tbBrojOkvirnogSporazuma_IZO_DET_1
            // 
            this.tbBrojOkvirnogSporazuma_IZO_DET_1.Location = new System.Drawing.Point(178, 86);
            this.tbBrojOkvirnogSporazuma_IZO_DET_1.Name = "tbBrojOkvirnogSporazuma_IZO_DET_1";
            this.tbBrojOkvirnogSporazuma_IZO_DET_1.XAssociatedLabel = this.labtbBrojOkvirnogSporazuma_IZO_DET_1;
            this.tbBrojOkvirnogSporazuma_IZO_DET_1.Size = new System.Drawing.Size(200, 22);
            // 
            // labtbBrojUgovora_IZO_DET_1
            // 
            this.labtbBrojUgovora_IZO_DET_1.Location = new System.Drawing.Point(8, 115);
            this.labtbBrojUgovora_IZO_DET_1.Name = "labtbBrojUgovora_IZO_DET_1";
            this.labtbBrojUgovora_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbBrojUgovora_IZO_DET_1.Text = "Broj ugovora";
            // 
            // tbBrojUgovora_IZO_DET_1
            // 
            this.tbBrojUgovora_IZO_DET_1.Location = new System.Drawing.Point(178, 112);
            this.tbBrojUgovora_IZO_DET_1.Name = "tbBrojUgovora_IZO_DET_1";
            this.tbBrojUgovora_IZO_DET_1.XAssociatedLabel = this.labtbBrojUgovora_IZO_DET_1;
            this.tbBrojUgovora_IZO_DET_1.Size = new System.Drawing.Size(200, 22);
            // 
            // panIsporukaHeader_IZO_DET_1
            // 
            this.panIsporukaHeader_IZO_DET_1.Location = new System.Drawing.Point(8, 141);
            this.panIsporukaHeader_IZO_DET_1.Name = "panIsporukaHeader_IZO_DET_1";
            this.panIsporukaHeader_IZO_DET_1.Size = new System.Drawing.Size(470, 18);
            this.panIsporukaHeader_IZO_DET_1.Text = "Isporuka header";
            // 
            // labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1
            // 
            this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Location = new System.Drawing.Point(8, 167);
            this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Name = "labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1";
            this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Text = "Planirani datum pocetka otpreme";
            // 
            // tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1
            // 
            this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Location = new System.Drawing.Point(178, 164);
            this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Name = "tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1";
            this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.XAssociatedLabel = this.labtbPlaniraniDatumPocetkaOtpreme_IZO_DET_1;
            this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            this.tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbPlaniranoVremePocetkaOtpreme_IZO_DET_1
            // 
            this.tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.Location = new System.Drawing.Point(284, 164);
            this.tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.Name = "tbPlaniranoVremePocetkaOtpreme_IZO_DET_1";
            this.tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.Size = new System.Drawing.Size(60, 22);
            this.tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1
            // 
            this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Location = new System.Drawing.Point(8, 193);
            this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Name = "labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1";
            this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Text = "Planirani datum zavrsetka otpreme";
            // 
            // tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1
            // 
            this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Location = new System.Drawing.Point(178, 190);
            this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Name = "tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1";
            this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.XAssociatedLabel = this.labtbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1;
            this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            this.tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1
            // 
            this.tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.Location = new System.Drawing.Point(284, 190);
            this.tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.Name = "tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1";
            this.tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.Size = new System.Drawing.Size(60, 22);
            this.tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labtbStvarniDatumOtpreme_IZO_DET_1
            // 
            this.labtbStvarniDatumOtpreme_IZO_DET_1.Location = new System.Drawing.Point(8, 219);
            this.labtbStvarniDatumOtpreme_IZO_DET_1.Name = "labtbStvarniDatumOtpreme_IZO_DET_1";
            this.labtbStvarniDatumOtpreme_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbStvarniDatumOtpreme_IZO_DET_1.Text = "Stvarni datum otpreme";
            // 
            // tbStvarniDatumOtpreme_IZO_DET_1
            // 
            this.tbStvarniDatumOtpreme_IZO_DET_1.Location = new System.Drawing.Point(178, 216);
            this.tbStvarniDatumOtpreme_IZO_DET_1.Name = "tbStvarniDatumOtpreme_IZO_DET_1";
            this.tbStvarniDatumOtpreme_IZO_DET_1.XAssociatedLabel = this.labtbStvarniDatumOtpreme_IZO_DET_1;
            this.tbStvarniDatumOtpreme_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            this.tbStvarniDatumOtpreme_IZO_DET_1.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            // 
            // tbStvarnoVremeOtpreme_IZO_DET_1
            // 
            this.tbStvarnoVremeOtpreme_IZO_DET_1.Location = new System.Drawing.Point(284, 216);
            this.tbStvarnoVremeOtpreme_IZO_DET_1.Name = "tbStvarnoVremeOtpreme_IZO_DET_1";
            this.tbStvarnoVremeOtpreme_IZO_DET_1.Size = new System.Drawing.Size(60, 22);
            this.tbStvarnoVremeOtpreme_IZO_DET_1.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            // 
            // labtbBrojPaketa_IZO_DET_1
            // 
            this.labtbBrojPaketa_IZO_DET_1.Location = new System.Drawing.Point(8, 245);
            this.labtbBrojPaketa_IZO_DET_1.Name = "labtbBrojPaketa_IZO_DET_1";
            this.labtbBrojPaketa_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbBrojPaketa_IZO_DET_1.Text = "Broj paketa";
            // 
            // tbBrojPaketa_IZO_DET_1
            // 
            this.tbBrojPaketa_IZO_DET_1.Location = new System.Drawing.Point(178, 242);
            this.tbBrojPaketa_IZO_DET_1.Name = "tbBrojPaketa_IZO_DET_1";
            this.tbBrojPaketa_IZO_DET_1.XAssociatedLabel = this.labtbBrojPaketa_IZO_DET_1;
            this.tbBrojPaketa_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            // 
            // labtbZapremina_IZO_DET_1
            // 
            this.labtbZapremina_IZO_DET_1.Location = new System.Drawing.Point(8, 271);
            this.labtbZapremina_IZO_DET_1.Name = "labtbZapremina_IZO_DET_1";
            this.labtbZapremina_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbZapremina_IZO_DET_1.Text = "Zapremina";
            // 
            // tbZapremina_IZO_DET_1
            // 
            this.tbZapremina_IZO_DET_1.Location = new System.Drawing.Point(178, 268);
            this.tbZapremina_IZO_DET_1.Name = "tbZapremina_IZO_DET_1";
            this.tbZapremina_IZO_DET_1.XAssociatedLabel = this.labtbZapremina_IZO_DET_1;
            this.tbZapremina_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            // 
            // cboJME_Zapremina_IZO_DET_1
            // 
            this.cboJME_Zapremina_IZO_DET_1.Location = new System.Drawing.Point(284, 268);
            this.cboJME_Zapremina_IZO_DET_1.Name = "cboJME_Zapremina_IZO_DET_1";
            this.cboJME_Zapremina_IZO_DET_1.DisplayMember = "Naziv";
            this.cboJME_Zapremina_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            // 
            // labtbTezina_IZO_DET_1
            // 
            this.labtbTezina_IZO_DET_1.Location = new System.Drawing.Point(8, 297);
            this.labtbTezina_IZO_DET_1.Name = "labtbTezina_IZO_DET_1";
            this.labtbTezina_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbTezina_IZO_DET_1.Text = "Tezina";
            // 
            // tbTezina_IZO_DET_1
            // 
            this.tbTezina_IZO_DET_1.Location = new System.Drawing.Point(178, 294);
            this.tbTezina_IZO_DET_1.Name = "tbTezina_IZO_DET_1";
            this.tbTezina_IZO_DET_1.XAssociatedLabel = this.labtbTezina_IZO_DET_1;
            this.tbTezina_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            // 
            // cboJME_Tezina_IZO_DET_1
            // 
            this.cboJME_Tezina_IZO_DET_1.Location = new System.Drawing.Point(284, 294);
            this.cboJME_Tezina_IZO_DET_1.Name = "cboJME_Tezina_IZO_DET_1";
            this.cboJME_Tezina_IZO_DET_1.DisplayMember = "Naziv";
            this.cboJME_Tezina_IZO_DET_1.Size = new System.Drawing.Size(100, 22);
            // 
            // labtbNapomena_IZO_DET_1
            // 
            this.labtbNapomena_IZO_DET_1.Location = new System.Drawing.Point(8, 323);
            this.labtbNapomena_IZO_DET_1.Name = "labtbNapomena_IZO_DET_1";
            this.labtbNapomena_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbNapomena_IZO_DET_1.Text = "Napomena";
            // 
            // tbNapomena_IZO_DET_1
            // 
            this.tbNapomena_IZO_DET_1.Location = new System.Drawing.Point(178, 320);
            this.tbNapomena_IZO_DET_1.Name = "tbNapomena_IZO_DET_1";
            this.tbNapomena_IZO_DET_1.XAssociatedLabel = this.labtbNapomena_IZO_DET_1;
            this.tbNapomena_IZO_DET_1.Size = new System.Drawing.Size(330, 22);
            // 
            // labtbNapomenaRobaTreceStrane_IZO_DET_1
            // 
            this.labtbNapomenaRobaTreceStrane_IZO_DET_1.Location = new System.Drawing.Point(8, 349);
            this.labtbNapomenaRobaTreceStrane_IZO_DET_1.Name = "labtbNapomenaRobaTreceStrane_IZO_DET_1";
            this.labtbNapomenaRobaTreceStrane_IZO_DET_1.Size = new System.Drawing.Size(166, 18);
            this.labtbNapomenaRobaTreceStrane_IZO_DET_1.Text = "Napomena roba trece strane";
            // 
            // tbNapomenaRobaTreceStrane_IZO_DET_1
            // 
            this.tbNapomenaRobaTreceStrane_IZO_DET_1.Location = new System.Drawing.Point(178, 346);
            this.tbNapomenaRobaTreceStrane_IZO_DET_1.Name = "tbNapomenaRobaTreceStrane_IZO_DET_1";
            this.tbNapomenaRobaTreceStrane_IZO_DET_1.XAssociatedLabel = this.labtbNapomenaRobaTreceStrane_IZO_DET_1;
            this.tbNapomenaRobaTreceStrane_IZO_DET_1.Size = new System.Drawing.Size(330, 22);
            // 
            // labcboJME_IZO_DET_1
            // 
            this.labcboJME_IZO_DET_1.Location = new System.Drawing.Point(284, 245);
            this.labcboJME_IZO_DET_1.Name = "labcboJME_IZO_DET_1";
            this.labcboJME_IZO_DET_1.Size = new System.Drawing.Size(100, 18);
            this.labcboJME_IZO_DET_1.Text = "JME";
            // 
            // chkPovracaj_IZO_DET_1
            // 
            this.chkPovracaj_IZO_DET_1.Location = new System.Drawing.Point(8, 372);
            this.chkPovracaj_IZO_DET_1.Name = "chkPovracaj_IZO_DET_1";
            this.chkPovracaj_IZO_DET_1.Size = new System.Drawing.Size(160, 22);
            this.chkPovracaj_IZO_DET_1.Text = "Povracaj";
            // 
            // chkOpasneMaterije_IZO_DET_1
            // 
            this.chkOpasneMaterije_IZO_DET_1.Location = new System.Drawing.Point(178, 372);
            this.chkOpasneMaterije_IZO_DET_1.Name = "chkOpasneMaterije_IZO_DET_1";
            this.chkOpasneMaterije_IZO_DET_1.Size = new System.Drawing.Size(160, 22);
            this.chkOpasneMaterije_IZO_DET_1.Text = "Opasne materije";
            this.chkOpasneMaterije_IZO_DET_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkOpasneMaterije_IZO_DET_1_MouseUp);
            // 
            // chkRobaTreceStrane_IZO_DET_1
            // 
            this.chkRobaTreceStrane_IZO_DET_1.Location = new System.Drawing.Point(348, 372);
            this.chkRobaTreceStrane_IZO_DET_1.Name = "chkRobaTreceStrane_IZO_DET_1";
            this.chkRobaTreceStrane_IZO_DET_1.Size = new System.Drawing.Size(160, 22);
            this.chkRobaTreceStrane_IZO_DET_1.Text = "Roba treće strane";
            this.chkRobaTreceStrane_IZO_DET_1.CheckedChanged += new System.EventHandler(this.chkRobaTreceStrane_IZO_DET_1_CheckedChanged);
            // 
            // labNacinOtpremeNaziv_IZO_DET_1
            // 
            this.labNacinOtpremeNaziv_IZO_DET_1.Location = new System.Drawing.Point(8, 400);
            this.labNacinOtpremeNaziv_IZO_DET_1.Name = "labNacinOtpremeNaziv_IZO_DET_1";
            this.labNacinOtpremeNaziv_IZO_DET_1.Size = new System.Drawing.Size(500, 18);
            this.labNacinOtpremeNaziv_IZO_DET_1.Text = "";
            // 
            // butATT_IZO_DET_1_Add
            // 
            this.butATT_IZO_DET_1_Add.Location = new System.Drawing.Point(540, 8);
            this.butATT_IZO_DET_1_Add.Name = "butATT_IZO_DET_1_Add";
            this.butATT_IZO_DET_1_Add.Size = new System.Drawing.Size(100, 26);
            this.butATT_IZO_DET_1_Add.Text = "Dodaj";
            this.butATT_IZO_DET_1_Add.Click += new System.EventHandler(this.butATT_IZO_DET_1_Add_Click);
            // 
            // butATT_IZO_DET_1_Preview
            // 
            this.butATT_IZO_DET_1_Preview.Location = new System.Drawing.Point(646, 8);
            this.butATT_IZO_DET_1_Preview.Name = "butATT_IZO_DET_1_Preview";
            this.butATT_IZO_DET_1_Preview.Size = new System.Drawing.Size(100, 26);
            this.butATT_IZO_DET_1_Preview.Text = "Pregled";
            this.butATT_IZO_DET_1_Preview.Click += new System.EventHandler(this.butATT_IZO_DET_1_Preview_Click);
            // 
            // panDGV_ATT_IZO_DET_1
            // 
            this.panDGV_ATT_IZO_DET_1.Controls.Add(this.DGV_ATT_IZO_DET_1);
            this.panDGV_ATT_IZO_DET_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panDGV_ATT_IZO_DET_1.Location = new System.Drawing.Point(540, 40);
            this.panDGV_ATT_IZO_DET_1.Name = "panDGV_ATT_IZO_DET_1";
            this.panDGV_ATT_IZO_DET_1.Size = new System.Drawing.Size(420, 300);
            // 
            // DGV_ATT_IZO_DET_1
            // 
            this.DGV_ATT_IZO_DET_1.AllowUserToAddRows = false;
            this.DGV_ATT_IZO_DET_1.AllowUserToDeleteRows = false;
            this.DGV_ATT_IZO_DET_1.AutoGenerateColumns = false;
            this.DGV_ATT_IZO_DET_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ATT_IZO_DET_1.Name = "DGV_ATT_IZO_DET_1";
            this.DGV_ATT_IZO_DET_1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_ATT_IZO_DET_1_CellPainting);
            this.DGV_ATT_IZO_DET_1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ATT_IZO_DET_1_CellContentDoubleClick);
            // 
            // panPosiljalac_IZO_DET_2
            // 
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.butPronadjiPosiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbTelefonKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbTelefonKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbeMailKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbeMailKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbImePrezimeKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbImePrezimeKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labHeaderKO_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbMaticniBroj_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbMaticniBroj_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbPIB_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbPIB_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbAdresa_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbAdresa_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.tbNaziv_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Controls.Add(this.labtbNaziv_Posiljalac_IZO_DET_2);
            this.panPosiljalac_IZO_DET_2.Location = new System.Drawing.Point(4, 4);
            this.panPosiljalac_IZO_DET_2.Name = "panPosiljalac_IZO_DET_2";
            this.panPosiljalac_IZO_DET_2.Size = new System.Drawing.Size(480, 240);
            // 
            // panPrimalac_IZO_DET_2
            // 
            this.panPrimalac_IZO_DET_2.Controls.Add(this.butPronadjiPrimaoc_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbTelefonKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbTelefonKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbeMailKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbeMailKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbImePrezimeKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbImePrezimeKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labHeaderKO_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbMaticniBroj_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbMaticniBroj_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbPIB_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbPIB_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbAdresa_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbAdresa_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.tbNaziv_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Controls.Add(this.labtbNaziv_Primalac_IZO_DET_2);
            this.panPrimalac_IZO_DET_2.Location = new System.Drawing.Point(494, 4);
            this.panPrimalac_IZO_DET_2.Name = "panPrimalac_IZO_DET_2";
            this.panPrimalac_IZO_DET_2.Size = new System.Drawing.Size(480, 240);
            // 
            // panAdrOtp_IZO_DET_2
            // 
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.MS_Mesto_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.labMS_Mesto_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.tbPostanskiBroj_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.labtbPostanskiBroj_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.tbBroj_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.labtbBroj_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.tbUlica_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.labtbUlica_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.tbSifraObjekta_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Controls.Add(this.labtbSifraObjekta_AdrOtp_IZO_DET_2);
            this.panAdrOtp_IZO_DET_2.Location = new System.Drawing.Point(4, 254);
            this.panAdrOtp_IZO_DET_2.Name = "panAdrOtp_IZO_DET_2";
            this.panAdrOtp_IZO_DET_2.Size = new System.Drawing.Size(480, 240);
            // 
            // panAdrOdr_IZO_DET_2
            // 
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.MS_Mesto_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.labMS_Mesto_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.tbPostanskiBroj_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.labtbPostanskiBroj_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.tbBroj_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.labtbBroj_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.tbUlica_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.labtbUlica_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.tbSifraObjekta_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Controls.Add(this.labtbSifraObjekta_AdrOdr_IZO_DET_2);
            this.panAdrOdr_IZO_DET_2.Location = new System.Drawing.Point(494, 254);
            this.panAdrOdr_IZO_DET_2.Name = "panAdrOdr_IZO_DET_2";
            this.panAdrOdr_IZO_DET_2.Size = new System.Drawing.Size(480, 240);
            // 
            // labtbNaziv_Posiljalac_IZO_DET_2
            // 
            this.labtbNaziv_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 11);
            this.labtbNaziv_Posiljalac_IZO_DET_2.Name = "labtbNaziv_Posiljalac_IZO_DET_2";
            this.labtbNaziv_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbNaziv_Posiljalac_IZO_DET_2.Text = "Naziv posiljalac";
            // 
            // tbNaziv_Posiljalac_IZO_DET_2
            // 
            this.tbNaziv_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 8);
            this.tbNaziv_Posiljalac_IZO_DET_2.Name = "tbNaziv_Posiljalac_IZO_DET_2";
            this.tbNaziv_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbNaziv_Posiljalac_IZO_DET_2;
            this.tbNaziv_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbAdresa_Posiljalac_IZO_DET_2
            // 
            this.labtbAdresa_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 37);
            this.labtbAdresa_Posiljalac_IZO_DET_2.Name = "labtbAdresa_Posiljalac_IZO_DET_2";
            this.labtbAdresa_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbAdresa_Posiljalac_IZO_DET_2.Text = "Adresa posiljalac";
            // 
            // tbAdresa_Posiljalac_IZO_DET_2
            // 
            this.tbAdresa_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 34);
            this.tbAdresa_Posiljalac_IZO_DET_2.Name = "tbAdresa_Posiljalac_IZO_DET_2";
            this.tbAdresa_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbAdresa_Posiljalac_IZO_DET_2;
            this.tbAdresa_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbPIB_Posiljalac_IZO_DET_2
            // 
            this.labtbPIB_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 63);
            this.labtbPIB_Posiljalac_IZO_DET_2.Name = "labtbPIB_Posiljalac_IZO_DET_2";
            this.labtbPIB_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbPIB_Posiljalac_IZO_DET_2.Text = "PIB posiljalac";
            // 
            // tbPIB_Posiljalac_IZO_DET_2
            // 
            this.tbPIB_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 60);
            this.tbPIB_Posiljalac_IZO_DET_2.Name = "tbPIB_Posiljalac_IZO_DET_2";
            this.tbPIB_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbPIB_Posiljalac_IZO_DET_2;
            this.tbPIB_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(140, 22);
            // 
            // labtbMaticniBroj_Posiljalac_IZO_DET_2
            // 
            this.labtbMaticniBroj_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 89);
            this.labtbMaticniBroj_Posiljalac_IZO_DET_2.Name = "labtbMaticniBroj_Posiljalac_IZO_DET_2";
            this.labtbMaticniBroj_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbMaticniBroj_Posiljalac_IZO_DET_2.Text = "Maticni broj posiljalac";
            // 
            // tbMaticniBroj_Posiljalac_IZO_DET_2
            // 
            this.tbMaticniBroj_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 86);
            this.tbMaticniBroj_Posiljalac_IZO_DET_2.Name = "tbMaticniBroj_Posiljalac_IZO_DET_2";
            this.tbMaticniBroj_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbMaticniBroj_Posiljalac_IZO_DET_2;
            this.tbMaticniBroj_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(140, 22);
            // 
            // labHeaderKO_Posiljalac_IZO_DET_2
            // 
            this.labHeaderKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 115);
            this.labHeaderKO_Posiljalac_IZO_DET_2.Name = "labHeaderKO_Posiljalac_IZO_DET_2";
            this.labHeaderKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(460, 18);
            this.labHeaderKO_Posiljalac_IZO_DET_2.Text = "Header KO posiljalac";
            // 
            // labtbImePrezimeKO_Posiljalac_IZO_DET_2
            // 
            this.labtbImePrezimeKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 141);
            this.labtbImePrezimeKO_Posiljalac_IZO_DET_2.Name = "labtbImePrezimeKO_Posiljalac_IZO_DET_2";
            this.labtbImePrezimeKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbImePrezimeKO_Posiljalac_IZO_DET_2.Text = "Ime prezime KO posiljalac";
            // 
            // tbImePrezimeKO_Posiljalac_IZO_DET_2
            // 
            this.tbImePrezimeKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 138);
            this.tbImePrezimeKO_Posiljalac_IZO_DET_2.Name = "tbImePrezimeKO_Posiljalac_IZO_DET_2";
            this.tbImePrezimeKO_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbImePrezimeKO_Posiljalac_IZO_DET_2;
            this.tbImePrezimeKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbeMailKO_Posiljalac_IZO_DET_2
            // 
            this.labtbeMailKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 167);
            this.labtbeMailKO_Posiljalac_IZO_DET_2.Name = "labtbeMailKO_Posiljalac_IZO_DET_2";
            this.labtbeMailKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbeMailKO_Posiljalac_IZO_DET_2.Text = "e mail KO posiljalac";
            // 
            // tbeMailKO_Posiljalac_IZO_DET_2
            // 
            this.tbeMailKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 164);
            this.tbeMailKO_Posiljalac_IZO_DET_2.Name = "tbeMailKO_Posiljalac_IZO_DET_2";
            this.tbeMailKO_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbeMailKO_Posiljalac_IZO_DET_2;
            this.tbeMailKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbTelefonKO_Posiljalac_IZO_DET_2
            // 
            this.labtbTelefonKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(8, 193);
            this.labtbTelefonKO_Posiljalac_IZO_DET_2.Name = "labtbTelefonKO_Posiljalac_IZO_DET_2";
            this.labtbTelefonKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbTelefonKO_Posiljalac_IZO_DET_2.Text = "Telefon KO posiljalac";
            // 
            // tbTelefonKO_Posiljalac_IZO_DET_2
            // 
            this.tbTelefonKO_Posiljalac_IZO_DET_2.Location = new System.Drawing.Point(168, 190);
            this.tbTelefonKO_Posiljalac_IZO_DET_2.Name = "tbTelefonKO_Posiljalac_IZO_DET_2";
            this.tbTelefonKO_Posiljalac_IZO_DET_2.XAssociatedLabel = this.labtbTelefonKO_Posiljalac_IZO_DET_2;
            this.tbTelefonKO_Posiljalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // butPronadjiPosiljalac_IZO_DET_2
            // 
            this.butPronadjiPosiljalac_IZO_DET_2.Location = new System.Drawing.Point(330, 60);
            this.butPronadjiPosiljalac_IZO_DET_2.Name = "butPronadjiPosiljalac_IZO_DET_2";
            this.butPronadjiPosiljalac_IZO_DET_2.Size = new System.Drawing.Size(130, 26);
            this.butPronadjiPosiljalac_IZO_DET_2.Text = "Pronadji posiljalac";
            this.butPronadjiPosiljalac_IZO_DET_2.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butPronadjiPosiljalac_IZO_DET_2_EpContextStripMenuItemClick);
            this.butPronadjiPosiljalac_IZO_DET_2.EpSplitButtonToolStripMenuItemAdd += this.butPronadjiPosiljalac_IZO_DET_2_EpSplitButtonToolStripMenuItemAdd;
            // 
            // labtbNaziv_Primalac_IZO_DET_2
            // 
            this.labtbNaziv_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 11);
            this.labtbNaziv_Primalac_IZO_DET_2.Name = "labtbNaziv_Primalac_IZO_DET_2";
            this.labtbNaziv_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbNaziv_Primalac_IZO_DET_2.Text = "Naziv primalac";
            // 
            // tbNaziv_Primalac_IZO_DET_2
            // 
            this.tbNaziv_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 8);
            this.tbNaziv_Primalac_IZO_DET_2.Name = "tbNaziv_Primalac_IZO_DET_2";
            this.tbNaziv_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbNaziv_Primalac_IZO_DET_2;
            this.tbNaziv_Primalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbAdresa_Primalac_IZO_DET_2
            // 
            this.labtbAdresa_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 37);
            this.labtbAdresa_Primalac_IZO_DET_2.Name = "labtbAdresa_Primalac_IZO_DET_2";
            this.labtbAdresa_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbAdresa_Primalac_IZO_DET_2.Text = "Adresa primalac";
            // 
            // tbAdresa_Primalac_IZO_DET_2
            // 
            this.tbAdresa_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 34);
            this.tbAdresa_Primalac_IZO_DET_2.Name = "tbAdresa_Primalac_IZO_DET_2";
            this.tbAdresa_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbAdresa_Primalac_IZO_DET_2;
            this.tbAdresa_Primalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbPIB_Primalac_IZO_DET_2
            // 
            this.labtbPIB_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 63);
            this.labtbPIB_Primalac_IZO_DET_2.Name = "labtbPIB_Primalac_IZO_DET_2";
            this.labtbPIB_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbPIB_Primalac_IZO_DET_2.Text = "PIB primalac";
            // 
            // tbPIB_Primalac_IZO_DET_2
            // 
            this.tbPIB_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 60);
            this.tbPIB_Primalac_IZO_DET_2.Name = "tbPIB_Primalac_IZO_DET_2";
            this.tbPIB_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbPIB_Primalac_IZO_DET_2;
            this.tbPIB_Primalac_IZO_DET_2.Size = new System.Drawing.Size(140, 22);
            // 
            // labtbMaticniBroj_Primalac_IZO_DET_2
            // 
            this.labtbMaticniBroj_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 89);
            this.labtbMaticniBroj_Primalac_IZO_DET_2.Name = "labtbMaticniBroj_Primalac_IZO_DET_2";
            this.labtbMaticniBroj_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbMaticniBroj_Primalac_IZO_DET_2.Text = "Maticni broj primalac";
            // 
            // tbMaticniBroj_Primalac_IZO_DET_2
            // 
            this.tbMaticniBroj_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 86);
            this.tbMaticniBroj_Primalac_IZO_DET_2.Name = "tbMaticniBroj_Primalac_IZO_DET_2";
            this.tbMaticniBroj_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbMaticniBroj_Primalac_IZO_DET_2;
            this.tbMaticniBroj_Primalac_IZO_DET_2.Size = new System.Drawing.Size(140, 22);
            // 
            // labHeaderKO_Primalac_IZO_DET_2
            // 
            this.labHeaderKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 115);
            this.labHeaderKO_Primalac_IZO_DET_2.Name = "labHeaderKO_Primalac_IZO_DET_2";
            this.labHeaderKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(460, 18);
            this.labHeaderKO_Primalac_IZO_DET_2.Text = "Header KO primalac";
            // 
            // labtbImePrezimeKO_Primalac_IZO_DET_2
            // 
            this.labtbImePrezimeKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 141);
            this.labtbImePrezimeKO_Primalac_IZO_DET_2.Name = "labtbImePrezimeKO_Primalac_IZO_DET_2";
            this.labtbImePrezimeKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbImePrezimeKO_Primalac_IZO_DET_2.Text = "Ime prezime KO primalac";
            // 
            // tbImePrezimeKO_Primalac_IZO_DET_2
            // 
            this.tbImePrezimeKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 138);
            this.tbImePrezimeKO_Primalac_IZO_DET_2.Name = "tbImePrezimeKO_Primalac_IZO_DET_2";
            this.tbImePrezimeKO_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbImePrezimeKO_Primalac_IZO_DET_2;
            this.tbImePrezimeKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbeMailKO_Primalac_IZO_DET_2
            // 
            this.labtbeMailKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 167);
            this.labtbeMailKO_Primalac_IZO_DET_2.Name = "labtbeMailKO_Primalac_IZO_DET_2";
            this.labtbeMailKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbeMailKO_Primalac_IZO_DET_2.Text = "e mail KO primalac";
            // 
            // tbeMailKO_Primalac_IZO_DET_2
            // 
            this.tbeMailKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 164);
            this.tbeMailKO_Primalac_IZO_DET_2.Name = "tbeMailKO_Primalac_IZO_DET_2";
            this.tbeMailKO_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbeMailKO_Primalac_IZO_DET_2;
            this.tbeMailKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbTelefonKO_Primalac_IZO_DET_2
            // 
            this.labtbTelefonKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(8, 193);
            this.labtbTelefonKO_Primalac_IZO_DET_2.Name = "labtbTelefonKO_Primalac_IZO_DET_2";
            this.labtbTelefonKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbTelefonKO_Primalac_IZO_DET_2.Text = "Telefon KO primalac";
            // 
            // tbTelefonKO_Primalac_IZO_DET_2
            // 
            this.tbTelefonKO_Primalac_IZO_DET_2.Location = new System.Drawing.Point(168, 190);
            this.tbTelefonKO_Primalac_IZO_DET_2.Name = "tbTelefonKO_Primalac_IZO_DET_2";
            this.tbTelefonKO_Primalac_IZO_DET_2.XAssociatedLabel = this.labtbTelefonKO_Primalac_IZO_DET_2;
            this.tbTelefonKO_Primalac_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // butPronadjiPrimaoc_IZO_DET_2
            // 
            this.butPronadjiPrimaoc_IZO_DET_2.Location = new System.Drawing.Point(330, 60);
            this.butPronadjiPrimaoc_IZO_DET_2.Name = "butPronadjiPrimaoc_IZO_DET_2";
            this.butPronadjiPrimaoc_IZO_DET_2.Size = new System.Drawing.Size(130, 26);
            this.butPronadjiPrimaoc_IZO_DET_2.Text = "Pronadji primaoc";
            this.butPronadjiPrimaoc_IZO_DET_2.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butPronadjiPrimaoc_IZO_DET_2_EpContextStripMenuItemClick);
            this.butPronadjiPrimaoc_IZO_DET_2.EpSplitButtonToolStripMenuItemAdd += this.butPronadjiPrimaoc_IZO_DET_2_EpSplitButtonToolStripMenuItemAdd;
            // 
            // labtbSifraObjekta_AdrOtp_IZO_DET_2
            // 
            this.labtbSifraObjekta_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(8, 11);
            this.labtbSifraObjekta_AdrOtp_IZO_DET_2.Name = "labtbSifraObjekta_AdrOtp_IZO_DET_2";
            this.labtbSifraObjekta_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbSifraObjekta_AdrOtp_IZO_DET_2.Text = "Sifra objekta adr otp";
            // 
            // tbSifraObjekta_AdrOtp_IZO_DET_2
            // 
            this.tbSifraObjekta_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(168, 8);
            this.tbSifraObjekta_AdrOtp_IZO_DET_2.Name = "tbSifraObjekta_AdrOtp_IZO_DET_2";
            this.tbSifraObjekta_AdrOtp_IZO_DET_2.XAssociatedLabel = this.labtbSifraObjekta_AdrOtp_IZO_DET_2;
            this.tbSifraObjekta_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(140, 22);
            // 
            // labtbUlica_AdrOtp_IZO_DET_2
            // 
            this.labtbUlica_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(8, 37);
            this.labtbUlica_AdrOtp_IZO_DET_2.Name = "labtbUlica_AdrOtp_IZO_DET_2";
            this.labtbUlica_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbUlica_AdrOtp_IZO_DET_2.Text = "Ulica adr otp";
            // 
            // tbUlica_AdrOtp_IZO_DET_2
            // 
            this.tbUlica_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(168, 34);
            this.tbUlica_AdrOtp_IZO_DET_2.Name = "tbUlica_AdrOtp_IZO_DET_2";
            this.tbUlica_AdrOtp_IZO_DET_2.XAssociatedLabel = this.labtbUlica_AdrOtp_IZO_DET_2;
            this.tbUlica_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbBroj_AdrOtp_IZO_DET_2
            // 
            this.labtbBroj_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(8, 63);
            this.labtbBroj_AdrOtp_IZO_DET_2.Name = "labtbBroj_AdrOtp_IZO_DET_2";
            this.labtbBroj_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbBroj_AdrOtp_IZO_DET_2.Text = "Broj adr otp";
            // 
            // tbBroj_AdrOtp_IZO_DET_2
            // 
            this.tbBroj_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(168, 60);
            this.tbBroj_AdrOtp_IZO_DET_2.Name = "tbBroj_AdrOtp_IZO_DET_2";
            this.tbBroj_AdrOtp_IZO_DET_2.XAssociatedLabel = this.labtbBroj_AdrOtp_IZO_DET_2;
            this.tbBroj_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(80, 22);
            // 
            // labtbPostanskiBroj_AdrOtp_IZO_DET_2
            // 
            this.labtbPostanskiBroj_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(8, 89);
            this.labtbPostanskiBroj_AdrOtp_IZO_DET_2.Name = "labtbPostanskiBroj_AdrOtp_IZO_DET_2";
            this.labtbPostanskiBroj_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbPostanskiBroj_AdrOtp_IZO_DET_2.Text = "Postanski broj adr otp";
            // 
            // tbPostanskiBroj_AdrOtp_IZO_DET_2
            // 
            this.tbPostanskiBroj_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(168, 86);
            this.tbPostanskiBroj_AdrOtp_IZO_DET_2.Name = "tbPostanskiBroj_AdrOtp_IZO_DET_2";
            this.tbPostanskiBroj_AdrOtp_IZO_DET_2.XAssociatedLabel = this.labtbPostanskiBroj_AdrOtp_IZO_DET_2;
            this.tbPostanskiBroj_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(80, 22);
            // 
            // labMS_Mesto_AdrOtp_IZO_DET_2
            // 
            this.labMS_Mesto_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(8, 115);
            this.labMS_Mesto_AdrOtp_IZO_DET_2.Name = "labMS_Mesto_AdrOtp_IZO_DET_2";
            this.labMS_Mesto_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labMS_Mesto_AdrOtp_IZO_DET_2.Text = "Mesto adr otp";
            // 
            // MS_Mesto_AdrOtp_IZO_DET_2
            // 
            this.MS_Mesto_AdrOtp_IZO_DET_2.Location = new System.Drawing.Point(168, 112);
            this.MS_Mesto_AdrOtp_IZO_DET_2.Name = "MS_Mesto_AdrOtp_IZO_DET_2";
            this.MS_Mesto_AdrOtp_IZO_DET_2.XAssociatedLabel = this.labMS_Mesto_AdrOtp_IZO_DET_2;
            this.MS_Mesto_AdrOtp_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbSifraObjekta_AdrOdr_IZO_DET_2
            // 
            this.labtbSifraObjekta_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(8, 11);
            this.labtbSifraObjekta_AdrOdr_IZO_DET_2.Name = "labtbSifraObjekta_AdrOdr_IZO_DET_2";
            this.labtbSifraObjekta_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbSifraObjekta_AdrOdr_IZO_DET_2.Text = "Sifra objekta adr odr";
            // 
            // tbSifraObjekta_AdrOdr_IZO_DET_2
            // 
            this.tbSifraObjekta_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(168, 8);
            this.tbSifraObjekta_AdrOdr_IZO_DET_2.Name = "tbSifraObjekta_AdrOdr_IZO_DET_2";
            this.tbSifraObjekta_AdrOdr_IZO_DET_2.XAssociatedLabel = this.labtbSifraObjekta_AdrOdr_IZO_DET_2;
            this.tbSifraObjekta_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(140, 22);
            // 
            // labtbUlica_AdrOdr_IZO_DET_2
            // 
            this.labtbUlica_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(8, 37);
            this.labtbUlica_AdrOdr_IZO_DET_2.Name = "labtbUlica_AdrOdr_IZO_DET_2";
            this.labtbUlica_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbUlica_AdrOdr_IZO_DET_2.Text = "Ulica adr odr";
            // 
            // tbUlica_AdrOdr_IZO_DET_2
            // 
            this.tbUlica_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(168, 34);
            this.tbUlica_AdrOdr_IZO_DET_2.Name = "tbUlica_AdrOdr_IZO_DET_2";
            this.tbUlica_AdrOdr_IZO_DET_2.XAssociatedLabel = this.labtbUlica_AdrOdr_IZO_DET_2;
            this.tbUlica_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbBroj_AdrOdr_IZO_DET_2
            // 
            this.labtbBroj_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(8, 63);
            this.labtbBroj_AdrOdr_IZO_DET_2.Name = "labtbBroj_AdrOdr_IZO_DET_2";
            this.labtbBroj_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbBroj_AdrOdr_IZO_DET_2.Text = "Broj adr odr";
            // 
            // tbBroj_AdrOdr_IZO_DET_2
            // 
            this.tbBroj_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(168, 60);
            this.tbBroj_AdrOdr_IZO_DET_2.Name = "tbBroj_AdrOdr_IZO_DET_2";
            this.tbBroj_AdrOdr_IZO_DET_2.XAssociatedLabel = this.labtbBroj_AdrOdr_IZO_DET_2;
            this.tbBroj_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(80, 22);
            // 
            // labtbPostanskiBroj_AdrOdr_IZO_DET_2
            // 
            this.labtbPostanskiBroj_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(8, 89);
            this.labtbPostanskiBroj_AdrOdr_IZO_DET_2.Name = "labtbPostanskiBroj_AdrOdr_IZO_DET_2";
            this.labtbPostanskiBroj_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbPostanskiBroj_AdrOdr_IZO_DET_2.Text = "Postanski broj adr odr";
            // 
            // tbPostanskiBroj_AdrOdr_IZO_DET_2
            // 
            this.tbPostanskiBroj_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(168, 86);
            this.tbPostanskiBroj_AdrOdr_IZO_DET_2.Name = "tbPostanskiBroj_AdrOdr_IZO_DET_2";
            this.tbPostanskiBroj_AdrOdr_IZO_DET_2.XAssociatedLabel = this.labtbPostanskiBroj_AdrOdr_IZO_DET_2;
            this.tbPostanskiBroj_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(80, 22);
            // 
            // labMS_Mesto_AdrOdr_IZO_DET_2
            // 
            this.labMS_Mesto_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(8, 115);
            this.labMS_Mesto_AdrOdr_IZO_DET_2.Name = "labMS_Mesto_AdrOdr_IZO_DET_2";
            this.labMS_Mesto_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labMS_Mesto_AdrOdr_IZO_DET_2.Text = "Mesto adr odr";
            // 
            // MS_Mesto_AdrOdr_IZO_DET_2
            // 
            this.MS_Mesto_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(168, 112);
            this.MS_Mesto_AdrOdr_IZO_DET_2.Name = "MS_Mesto_AdrOdr_IZO_DET_2";
            this.MS_Mesto_AdrOdr_IZO_DET_2.XAssociatedLabel = this.labMS_Mesto_AdrOdr_IZO_DET_2;
            this.MS_Mesto_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2
            // 
            this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(8, 141);
            this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Name = "labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2";
            this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(156, 18);
            this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Text = "Napomena adresa odredista adr odr";
            // 
            // tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2
            // 
            this.tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Location = new System.Drawing.Point(168, 138);
            this.tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Name = "tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2";
            this.tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.XAssociatedLabel = this.labtbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2;
            this.tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.Size = new System.Drawing.Size(260, 22);
            // 
            // TLP_NacinOtpreme_IZO_DET_3
            // 
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnCount = 6;
            this.TLP_NacinOtpreme_IZO_DET_3.RowCount = 6;
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_NacinOtpreme_IZO_DET_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 245F));
            this.TLP_NacinOtpreme_IZO_DET_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_NacinOtpreme_IZO_DET_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NacinOtpreme_IZO_DET_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_NacinOtpreme_IZO_DET_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.panLicnaDostavaPreuzimanje_IZO_DET_3, 0, 4);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.panDGV_FAZ_IZO_DET_3, 0, 3);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.butObrisi_IZO_DET_3, 5, 2);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.butPonisti_IZO_DET_3, 4, 2);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.butUpisi_IZO_DET_3, 3, 2);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.butIzmena_IZO_DET_3, 2, 2);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.butDodajNovi_IZO_DET_3, 1, 2);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.labFazeVoznje_IZO_DET_3, 0, 2);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.panUtovarIstovar_IZO_DET_3, 0, 1);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.cboNacinOtpreme_IZO_DET_3, 1, 0);
            this.TLP_NacinOtpreme_IZO_DET_3.Controls.Add(this.labcboNacinOtpreme_IZO_DET_3, 0, 0);
            this.TLP_NacinOtpreme_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_NacinOtpreme_IZO_DET_3.Name = "TLP_NacinOtpreme_IZO_DET_3";
            this.TLP_NacinOtpreme_IZO_DET_3.SetColumnSpan(this.cboNacinOtpreme_IZO_DET_3, 5);
            this.TLP_NacinOtpreme_IZO_DET_3.SetColumnSpan(this.panUtovarIstovar_IZO_DET_3, 6);
            this.TLP_NacinOtpreme_IZO_DET_3.SetColumnSpan(this.panDGV_FAZ_IZO_DET_3, 6);
            this.TLP_NacinOtpreme_IZO_DET_3.SetColumnSpan(this.panLicnaDostavaPreuzimanje_IZO_DET_3, 6);
            // 
            // labcboNacinOtpreme_IZO_DET_3
            // 
            this.labcboNacinOtpreme_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labcboNacinOtpreme_IZO_DET_3.Name = "labcboNacinOtpreme_IZO_DET_3";
            this.labcboNacinOtpreme_IZO_DET_3.Text = "Nacin otpreme";
            // 
            // cboNacinOtpreme_IZO_DET_3
            // 
            this.cboNacinOtpreme_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboNacinOtpreme_IZO_DET_3.Name = "cboNacinOtpreme_IZO_DET_3";
            this.cboNacinOtpreme_IZO_DET_3.IdStaticneTabele = 846;
            this.cboNacinOtpreme_IZO_DET_3.SelectedIndexChanged += new System.EventHandler(this.cboNacinOtpreme_IZO_DET_3_SelectedIndexChanged);
            this.cboNacinOtpreme_IZO_DET_3.SelectionChangeCommitted += new System.EventHandler(this.cboNacinOtpreme_IZO_DET_3_SelectionChangeCommitted);
            // 
            // panUtovarIstovar_IZO_DET_3
            // 
            this.panUtovarIstovar_IZO_DET_3.Controls.Add(this.panMestoIstovara_IZO_DET_3);
            this.panUtovarIstovar_IZO_DET_3.Controls.Add(this.panMestoUtuvara_IZO_DET_3);
            this.panUtovarIstovar_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUtovarIstovar_IZO_DET_3.Name = "panUtovarIstovar_IZO_DET_3";
            // 
            // labFazeVoznje_IZO_DET_3
            // 
            this.labFazeVoznje_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFazeVoznje_IZO_DET_3.Name = "labFazeVoznje_IZO_DET_3";
            this.labFazeVoznje_IZO_DET_3.Text = "Faze voznje";
            // 
            // butDodajNovi_IZO_DET_3
            // 
            this.butDodajNovi_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butDodajNovi_IZO_DET_3.Name = "butDodajNovi_IZO_DET_3";
            this.butDodajNovi_IZO_DET_3.Text = "Dodaj novi";
            this.butDodajNovi_IZO_DET_3.Click += new System.EventHandler(this.butDodajNovi_IZO_DET_3_Click);
            // 
            // butIzmena_IZO_DET_3
            // 
            this.butIzmena_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzmena_IZO_DET_3.Name = "butIzmena_IZO_DET_3";
            this.butIzmena_IZO_DET_3.Text = "Izmena";
            this.butIzmena_IZO_DET_3.Click += new System.EventHandler(this.butIzmena_IZO_DET_3_Click);
            // 
            // butUpisi_IZO_DET_3
            // 
            this.butUpisi_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butUpisi_IZO_DET_3.Name = "butUpisi_IZO_DET_3";
            this.butUpisi_IZO_DET_3.Text = "Upisi";
            this.butUpisi_IZO_DET_3.Click += new System.EventHandler(this.butUpisi_IZO_DET_3_Click);
            // 
            // butPonisti_IZO_DET_3
            // 
            this.butPonisti_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPonisti_IZO_DET_3.Name = "butPonisti_IZO_DET_3";
            this.butPonisti_IZO_DET_3.Text = "Ponisti";
            this.butPonisti_IZO_DET_3.Click += new System.EventHandler(this.butPonisti_IZO_DET_3_Click);
            // 
            // butObrisi_IZO_DET_3
            // 
            this.butObrisi_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butObrisi_IZO_DET_3.Name = "butObrisi_IZO_DET_3";
            this.butObrisi_IZO_DET_3.Text = "Obrisi";
            this.butObrisi_IZO_DET_3.Click += new System.EventHandler(this.butObrisi_IZO_DET_3_Click);
            this.butObrisi_IZO_DET_3.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butObrisi_IZO_DET_3_EpContextStripMenuItemClick);
            this.butObrisi_IZO_DET_3.EpSplitButtonToolStripMenuItemAdd += this.butObrisi_IZO_DET_3_EpSplitButtonToolStripMenuItemAdd;
            // 
            // panDGV_FAZ_IZO_DET_3
            // 
            this.panDGV_FAZ_IZO_DET_3.Controls.Add(this.DGV_FAZ_IZO_DET_3);
            this.panDGV_FAZ_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_FAZ_IZO_DET_3.Name = "panDGV_FAZ_IZO_DET_3";
            // 
            // DGV_FAZ_IZO_DET_3
            // 
            this.DGV_FAZ_IZO_DET_3.AllowUserToAddRows = false;
            this.DGV_FAZ_IZO_DET_3.RowHeadersVisible = false;
            this.DGV_FAZ_IZO_DET_3.AllowUserToDeleteRows = false;
            this.DGV_FAZ_IZO_DET_3.AutoGenerateColumns = false;
            this.DGV_FAZ_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_FAZ_IZO_DET_3.Name = "DGV_FAZ_IZO_DET_3";
            this.DGV_FAZ_IZO_DET_3.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_FAZ_IZO_DET_3_CellPainting);
            this.DGV_FAZ_IZO_DET_3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_FAZ_IZO_DET_3_CellDoubleClick);
            // 
            // panLicnaDostavaPreuzimanje_IZO_DET_3
            // 
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.Controls.Add(this.tbBrojLicneKarte_LDP_IZO_DET_3);
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.Controls.Add(this.labtbBrojLicneKarte_LDP_IZO_DET_3);
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.Controls.Add(this.tbImePrezime_LDP_IZO_DET_3);
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.Controls.Add(this.labtbImePrezime_LDP_IZO_DET_3);
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.Name = "panLicnaDostavaPreuzimanje_IZO_DET_3";
            // 
            // labtbImePrezime_LDP_IZO_DET_3
            // 
            this.labtbImePrezime_LDP_IZO_DET_3.Location = new System.Drawing.Point(8, 11);
            this.labtbImePrezime_LDP_IZO_DET_3.Name = "labtbImePrezime_LDP_IZO_DET_3";
            this.labtbImePrezime_LDP_IZO_DET_3.Size = new System.Drawing.Size(120, 18);
            this.labtbImePrezime_LDP_IZO_DET_3.Text = "Ime prezime LDP";
            // 
            // tbImePrezime_LDP_IZO_DET_3
            // 
            this.tbImePrezime_LDP_IZO_DET_3.Location = new System.Drawing.Point(130, 8);
            this.tbImePrezime_LDP_IZO_DET_3.Name = "tbImePrezime_LDP_IZO_DET_3";
            this.tbImePrezime_LDP_IZO_DET_3.XAssociatedLabel = this.labtbImePrezime_LDP_IZO_DET_3;
            this.tbImePrezime_LDP_IZO_DET_3.Size = new System.Drawing.Size(220, 22);
            this.tbImePrezime_LDP_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbBrojLicneKarte_LDP_IZO_DET_3
            // 
            this.labtbBrojLicneKarte_LDP_IZO_DET_3.Location = new System.Drawing.Point(370, 11);
            this.labtbBrojLicneKarte_LDP_IZO_DET_3.Name = "labtbBrojLicneKarte_LDP_IZO_DET_3";
            this.labtbBrojLicneKarte_LDP_IZO_DET_3.Size = new System.Drawing.Size(120, 18);
            this.labtbBrojLicneKarte_LDP_IZO_DET_3.Text = "Broj licne karte LDP";
            // 
            // tbBrojLicneKarte_LDP_IZO_DET_3
            // 
            this.tbBrojLicneKarte_LDP_IZO_DET_3.Location = new System.Drawing.Point(492, 8);
            this.tbBrojLicneKarte_LDP_IZO_DET_3.Name = "tbBrojLicneKarte_LDP_IZO_DET_3";
            this.tbBrojLicneKarte_LDP_IZO_DET_3.XAssociatedLabel = this.labtbBrojLicneKarte_LDP_IZO_DET_3;
            this.tbBrojLicneKarte_LDP_IZO_DET_3.Size = new System.Drawing.Size(150, 22);
            this.tbBrojLicneKarte_LDP_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // panMestoUtuvara_IZO_DET_3
            // 
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.butPronadjiPrevoznika);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbNazivMestoUtovara_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbJBKJS_Prevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labtbJBKJS_Prevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbMaticniBrojPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labtbMaticniBrojPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbPIB_Prevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labtbPIB_Prevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbGradPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labtbGradPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbAdresaPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labtbAdresaPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.tbNazivPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labtbNazivPrevoznika_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Controls.Add(this.labHeader_OpstiPrevoznik_IZO_DET_3);
            this.panMestoUtuvara_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panMestoUtuvara_IZO_DET_3.Name = "panMestoUtuvara_IZO_DET_3";
            this.panMestoUtuvara_IZO_DET_3.Size = new System.Drawing.Size(480, 245);
            // 
            // panMestoIstovara_IZO_DET_3
            // 
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.tbNazivMestoIsporuke_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.tbEmailVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.labtbEmailVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.tbTelefonVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.labtbTelefonVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.tbRegistarskiBroj_Vozac_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.labtbRegistarskiBroj_Vozac_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.tbBrojVozackeDozvoleVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.tbImePrezimeVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.labImePrezimeVozaca_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Controls.Add(this.labHeader_OpstiVozac_IZO_DET_3);
            this.panMestoIstovara_IZO_DET_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMestoIstovara_IZO_DET_3.Name = "panMestoIstovara_IZO_DET_3";
            // 
            // labHeader_OpstiPrevoznik_IZO_DET_3
            // 
            this.labHeader_OpstiPrevoznik_IZO_DET_3.Location = new System.Drawing.Point(8, 11);
            this.labHeader_OpstiPrevoznik_IZO_DET_3.Name = "labHeader_OpstiPrevoznik_IZO_DET_3";
            this.labHeader_OpstiPrevoznik_IZO_DET_3.Size = new System.Drawing.Size(460, 18);
            this.labHeader_OpstiPrevoznik_IZO_DET_3.Text = "Header opsti prevoznik";
            // 
            // labtbNazivPrevoznika_IZO_DET_3
            // 
            this.labtbNazivPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(8, 37);
            this.labtbNazivPrevoznika_IZO_DET_3.Name = "labtbNazivPrevoznika_IZO_DET_3";
            this.labtbNazivPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(156, 18);
            this.labtbNazivPrevoznika_IZO_DET_3.Text = "Naziv prevoznika";
            // 
            // tbNazivPrevoznika_IZO_DET_3
            // 
            this.tbNazivPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(168, 34);
            this.tbNazivPrevoznika_IZO_DET_3.Name = "tbNazivPrevoznika_IZO_DET_3";
            this.tbNazivPrevoznika_IZO_DET_3.XAssociatedLabel = this.labtbNazivPrevoznika_IZO_DET_3;
            this.tbNazivPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbNazivPrevoznika_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbAdresaPrevoznika_IZO_DET_3
            // 
            this.labtbAdresaPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(8, 63);
            this.labtbAdresaPrevoznika_IZO_DET_3.Name = "labtbAdresaPrevoznika_IZO_DET_3";
            this.labtbAdresaPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(156, 18);
            this.labtbAdresaPrevoznika_IZO_DET_3.Text = "Adresa prevoznika";
            // 
            // tbAdresaPrevoznika_IZO_DET_3
            // 
            this.tbAdresaPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(168, 60);
            this.tbAdresaPrevoznika_IZO_DET_3.Name = "tbAdresaPrevoznika_IZO_DET_3";
            this.tbAdresaPrevoznika_IZO_DET_3.XAssociatedLabel = this.labtbAdresaPrevoznika_IZO_DET_3;
            this.tbAdresaPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbAdresaPrevoznika_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbGradPrevoznika_IZO_DET_3
            // 
            this.labtbGradPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(8, 89);
            this.labtbGradPrevoznika_IZO_DET_3.Name = "labtbGradPrevoznika_IZO_DET_3";
            this.labtbGradPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(156, 18);
            this.labtbGradPrevoznika_IZO_DET_3.Text = "Grad prevoznika";
            // 
            // tbGradPrevoznika_IZO_DET_3
            // 
            this.tbGradPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(168, 86);
            this.tbGradPrevoznika_IZO_DET_3.Name = "tbGradPrevoznika_IZO_DET_3";
            this.tbGradPrevoznika_IZO_DET_3.XAssociatedLabel = this.labtbGradPrevoznika_IZO_DET_3;
            this.tbGradPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbGradPrevoznika_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbPIB_Prevoznika_IZO_DET_3
            // 
            this.labtbPIB_Prevoznika_IZO_DET_3.Location = new System.Drawing.Point(8, 115);
            this.labtbPIB_Prevoznika_IZO_DET_3.Name = "labtbPIB_Prevoznika_IZO_DET_3";
            this.labtbPIB_Prevoznika_IZO_DET_3.Size = new System.Drawing.Size(156, 18);
            this.labtbPIB_Prevoznika_IZO_DET_3.Text = "PIB prevoznika";
            // 
            // tbPIB_Prevoznika_IZO_DET_3
            // 
            this.tbPIB_Prevoznika_IZO_DET_3.Location = new System.Drawing.Point(168, 112);
            this.tbPIB_Prevoznika_IZO_DET_3.Name = "tbPIB_Prevoznika_IZO_DET_3";
            this.tbPIB_Prevoznika_IZO_DET_3.XAssociatedLabel = this.labtbPIB_Prevoznika_IZO_DET_3;
            this.tbPIB_Prevoznika_IZO_DET_3.Size = new System.Drawing.Size(140, 22);
            this.tbPIB_Prevoznika_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbMaticniBrojPrevoznika_IZO_DET_3
            // 
            this.labtbMaticniBrojPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(8, 141);
            this.labtbMaticniBrojPrevoznika_IZO_DET_3.Name = "labtbMaticniBrojPrevoznika_IZO_DET_3";
            this.labtbMaticniBrojPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(156, 18);
            this.labtbMaticniBrojPrevoznika_IZO_DET_3.Text = "Maticni broj prevoznika";
            // 
            // tbMaticniBrojPrevoznika_IZO_DET_3
            // 
            this.tbMaticniBrojPrevoznika_IZO_DET_3.Location = new System.Drawing.Point(168, 138);
            this.tbMaticniBrojPrevoznika_IZO_DET_3.Name = "tbMaticniBrojPrevoznika_IZO_DET_3";
            this.tbMaticniBrojPrevoznika_IZO_DET_3.XAssociatedLabel = this.labtbMaticniBrojPrevoznika_IZO_DET_3;
            this.tbMaticniBrojPrevoznika_IZO_DET_3.Size = new System.Drawing.Size(140, 22);
            this.tbMaticniBrojPrevoznika_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbJBKJS_Prevoznika_IZO_DET_3
            // 
            this.labtbJBKJS_Prevoznika_IZO_DET_3.Location = new System.Drawing.Point(8, 167);
            this.labtbJBKJS_Prevoznika_IZO_DET_3.Name = "labtbJBKJS_Prevoznika_IZO_DET_3";
            this.labtbJBKJS_Prevoznika_IZO_DET_3.Size = new System.Drawing.Size(156, 18);
            this.labtbJBKJS_Prevoznika_IZO_DET_3.Text = "JBKJS prevoznika";
            // 
            // tbJBKJS_Prevoznika_IZO_DET_3
            // 
            this.tbJBKJS_Prevoznika_IZO_DET_3.Location = new System.Drawing.Point(168, 164);
            this.tbJBKJS_Prevoznika_IZO_DET_3.Name = "tbJBKJS_Prevoznika_IZO_DET_3";
            this.tbJBKJS_Prevoznika_IZO_DET_3.XAssociatedLabel = this.labtbJBKJS_Prevoznika_IZO_DET_3;
            this.tbJBKJS_Prevoznika_IZO_DET_3.Size = new System.Drawing.Size(140, 22);
            this.tbJBKJS_Prevoznika_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // tbNazivMestoUtovara_IZO_DET_3
            // 
            this.tbNazivMestoUtovara_IZO_DET_3.Location = new System.Drawing.Point(168, 190);
            this.tbNazivMestoUtovara_IZO_DET_3.Name = "tbNazivMestoUtovara_IZO_DET_3";
            this.tbNazivMestoUtovara_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbNazivMestoUtovara_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // butPronadjiPrevoznika
            // 
            this.butPronadjiPrevoznika.Location = new System.Drawing.Point(330, 112);
            this.butPronadjiPrevoznika.Name = "butPronadjiPrevoznika";
            this.butPronadjiPrevoznika.Size = new System.Drawing.Size(130, 26);
            this.butPronadjiPrevoznika.Text = "Pronadji prevoznika";
            this.butPronadjiPrevoznika.Click += new System.EventHandler(this.butPronadjiPrevoznika_Click);
            // 
            // labHeader_OpstiVozac_IZO_DET_3
            // 
            this.labHeader_OpstiVozac_IZO_DET_3.Location = new System.Drawing.Point(8, 11);
            this.labHeader_OpstiVozac_IZO_DET_3.Name = "labHeader_OpstiVozac_IZO_DET_3";
            this.labHeader_OpstiVozac_IZO_DET_3.Size = new System.Drawing.Size(480, 18);
            this.labHeader_OpstiVozac_IZO_DET_3.Text = "Header opsti vozac";
            // 
            // labImePrezimeVozaca_IZO_DET_3
            // 
            this.labImePrezimeVozaca_IZO_DET_3.Location = new System.Drawing.Point(8, 37);
            this.labImePrezimeVozaca_IZO_DET_3.Name = "labImePrezimeVozaca_IZO_DET_3";
            this.labImePrezimeVozaca_IZO_DET_3.Size = new System.Drawing.Size(176, 18);
            this.labImePrezimeVozaca_IZO_DET_3.Text = "Ime prezime vozaca";
            // 
            // tbImePrezimeVozaca_IZO_DET_3
            // 
            this.tbImePrezimeVozaca_IZO_DET_3.Location = new System.Drawing.Point(188, 34);
            this.tbImePrezimeVozaca_IZO_DET_3.Name = "tbImePrezimeVozaca_IZO_DET_3";
            this.tbImePrezimeVozaca_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbImePrezimeVozaca_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbBrojVozackeDozvoleVozaca_IZO_DET_3
            // 
            this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3.Location = new System.Drawing.Point(8, 63);
            this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3.Name = "labtbBrojVozackeDozvoleVozaca_IZO_DET_3";
            this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3.Size = new System.Drawing.Size(176, 18);
            this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3.Text = "Broj vozacke dozvole vozaca";
            // 
            // tbBrojVozackeDozvoleVozaca_IZO_DET_3
            // 
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3.Location = new System.Drawing.Point(188, 60);
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3.Name = "tbBrojVozackeDozvoleVozaca_IZO_DET_3";
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3.XAssociatedLabel = this.labtbBrojVozackeDozvoleVozaca_IZO_DET_3;
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3.Size = new System.Drawing.Size(160, 22);
            this.tbBrojVozackeDozvoleVozaca_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbRegistarskiBroj_Vozac_IZO_DET_3
            // 
            this.labtbRegistarskiBroj_Vozac_IZO_DET_3.Location = new System.Drawing.Point(8, 89);
            this.labtbRegistarskiBroj_Vozac_IZO_DET_3.Name = "labtbRegistarskiBroj_Vozac_IZO_DET_3";
            this.labtbRegistarskiBroj_Vozac_IZO_DET_3.Size = new System.Drawing.Size(176, 18);
            this.labtbRegistarskiBroj_Vozac_IZO_DET_3.Text = "Registarski broj vozac";
            // 
            // tbRegistarskiBroj_Vozac_IZO_DET_3
            // 
            this.tbRegistarskiBroj_Vozac_IZO_DET_3.Location = new System.Drawing.Point(188, 86);
            this.tbRegistarskiBroj_Vozac_IZO_DET_3.Name = "tbRegistarskiBroj_Vozac_IZO_DET_3";
            this.tbRegistarskiBroj_Vozac_IZO_DET_3.XAssociatedLabel = this.labtbRegistarskiBroj_Vozac_IZO_DET_3;
            this.tbRegistarskiBroj_Vozac_IZO_DET_3.Size = new System.Drawing.Size(160, 22);
            this.tbRegistarskiBroj_Vozac_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbTelefonVozaca_IZO_DET_3
            // 
            this.labtbTelefonVozaca_IZO_DET_3.Location = new System.Drawing.Point(8, 115);
            this.labtbTelefonVozaca_IZO_DET_3.Name = "labtbTelefonVozaca_IZO_DET_3";
            this.labtbTelefonVozaca_IZO_DET_3.Size = new System.Drawing.Size(176, 18);
            this.labtbTelefonVozaca_IZO_DET_3.Text = "Telefon vozaca";
            // 
            // tbTelefonVozaca_IZO_DET_3
            // 
            this.tbTelefonVozaca_IZO_DET_3.Location = new System.Drawing.Point(188, 112);
            this.tbTelefonVozaca_IZO_DET_3.Name = "tbTelefonVozaca_IZO_DET_3";
            this.tbTelefonVozaca_IZO_DET_3.XAssociatedLabel = this.labtbTelefonVozaca_IZO_DET_3;
            this.tbTelefonVozaca_IZO_DET_3.Size = new System.Drawing.Size(160, 22);
            this.tbTelefonVozaca_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // labtbEmailVozaca_IZO_DET_3
            // 
            this.labtbEmailVozaca_IZO_DET_3.Location = new System.Drawing.Point(8, 141);
            this.labtbEmailVozaca_IZO_DET_3.Name = "labtbEmailVozaca_IZO_DET_3";
            this.labtbEmailVozaca_IZO_DET_3.Size = new System.Drawing.Size(176, 18);
            this.labtbEmailVozaca_IZO_DET_3.Text = "Email vozaca";
            // 
            // tbEmailVozaca_IZO_DET_3
            // 
            this.tbEmailVozaca_IZO_DET_3.Location = new System.Drawing.Point(188, 138);
            this.tbEmailVozaca_IZO_DET_3.Name = "tbEmailVozaca_IZO_DET_3";
            this.tbEmailVozaca_IZO_DET_3.XAssociatedLabel = this.labtbEmailVozaca_IZO_DET_3;
            this.tbEmailVozaca_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbEmailVozaca_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // tbNazivMestoIsporuke_IZO_DET_3
            // 
            this.tbNazivMestoIsporuke_IZO_DET_3.Location = new System.Drawing.Point(188, 164);
            this.tbNazivMestoIsporuke_IZO_DET_3.Name = "tbNazivMestoIsporuke_IZO_DET_3";
            this.tbNazivMestoIsporuke_IZO_DET_3.Size = new System.Drawing.Size(260, 22);
            this.tbNazivMestoIsporuke_IZO_DET_3.Leave += new System.EventHandler(this.tb_IZO_DET_3_ALL_Leave);
            // 
            // panUtil_DGV_IZO_KON_ART_4
            // 
            this.panUtil_DGV_IZO_KON_ART_4.Controls.Add(this.TLP_Util_DGV_IZO_KON_ART_4);
            this.panUtil_DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_IZO_KON_ART_4.Name = "panUtil_DGV_IZO_KON_ART_4";
            this.panUtil_DGV_IZO_KON_ART_4.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_IZO_KON_ART_4
            // 
            this.panDGV_IZO_KON_ART_4.Controls.Add(this.DGV_IZO_KON_ART_4);
            this.panDGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IZO_KON_ART_4.Name = "panDGV_IZO_KON_ART_4";
            // 
            // DGV_IZO_KON_ART_4
            // 
            this.DGV_IZO_KON_ART_4.AllowUserToAddRows = false;
            this.DGV_IZO_KON_ART_4.RowHeadersVisible = false;
            this.DGV_IZO_KON_ART_4.AllowUserToDeleteRows = false;
            this.DGV_IZO_KON_ART_4.AutoGenerateColumns = false;
            this.DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZO_KON_ART_4.Name = "DGV_IZO_KON_ART_4";
            this.DGV_IZO_KON_ART_4.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_IZO_KON_ART_4_CellPainting);
            this.DGV_IZO_KON_ART_4.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZO_KON_ART_4_CellDoubleClick);
            // 
            // TLP_Util_DGV_IZO_KON_ART_4
            // 
            this.TLP_Util_DGV_IZO_KON_ART_4.ColumnCount = 2;
            this.TLP_Util_DGV_IZO_KON_ART_4.RowCount = 1;
            this.TLP_Util_DGV_IZO_KON_ART_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZO_KON_ART_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_DGV_IZO_KON_ART_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZO_KON_ART_4.Controls.Add(this.panUcitani_DGV_IZO_KON_ART_4, 1, 0);
            this.TLP_Util_DGV_IZO_KON_ART_4.Controls.Add(this.LOCIRAJ_DGV_IZO_KON_ART_4, 0, 0);
            this.TLP_Util_DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_IZO_KON_ART_4.Name = "TLP_Util_DGV_IZO_KON_ART_4";
            // 
            // LOCIRAJ_DGV_IZO_KON_ART_4
            // 
            this.LOCIRAJ_DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_IZO_KON_ART_4.Name = "LOCIRAJ_DGV_IZO_KON_ART_4";
            this.LOCIRAJ_DGV_IZO_KON_ART_4.XDATAGRIDVIEW = this.DGV_IZO_KON_ART_4;
            // 
            // panUcitani_DGV_IZO_KON_ART_4
            // 
            this.panUcitani_DGV_IZO_KON_ART_4.Controls.Add(this.tbUcitani_DGV_IZO_KON_ART_4);
            this.panUcitani_DGV_IZO_KON_ART_4.Controls.Add(this.labtbUcitani_DGV_IZO_KON_ART_4);
            this.panUcitani_DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_IZO_KON_ART_4.Name = "panUcitani_DGV_IZO_KON_ART_4";
            // 
            // labtbUcitani_DGV_IZO_KON_ART_4
            // 
            this.labtbUcitani_DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_IZO_KON_ART_4.Name = "labtbUcitani_DGV_IZO_KON_ART_4";
            this.labtbUcitani_DGV_IZO_KON_ART_4.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_IZO_KON_ART_4.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_IZO_KON_ART_4
            // 
            this.tbUcitani_DGV_IZO_KON_ART_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_IZO_KON_ART_4.Name = "tbUcitani_DGV_IZO_KON_ART_4";
            this.tbUcitani_DGV_IZO_KON_ART_4.Text = "0";
            // 
            // TLP_NacinOtpreme_IZO_DET_5
            // 
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnCount = 6;
            this.TLP_NacinOtpreme_IZO_DET_5.RowCount = 4;
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_NacinOtpreme_IZO_DET_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_NacinOtpreme_IZO_DET_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP_NacinOtpreme_IZO_DET_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_NacinOtpreme_IZO_DET_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.panDGV_OPM_IZO_DET_5, 0, 3);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.butObrisi_IZO_DET_5, 5, 2);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.butPonisti_IZO_DET_5, 4, 2);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.butUpisi_IZO_DET_5, 3, 2);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.butIzmena_IZO_DET_5, 2, 2);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.butDodajNovi_IZO_DET_5, 1, 2);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.panUtovarIstovar_IZO_DET_5, 0, 1);
            this.TLP_NacinOtpreme_IZO_DET_5.Controls.Add(this.labOpasneMaterije_IZO_DET_5, 0, 0);
            this.TLP_NacinOtpreme_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_NacinOtpreme_IZO_DET_5.Name = "TLP_NacinOtpreme_IZO_DET_5";
            this.TLP_NacinOtpreme_IZO_DET_5.SetColumnSpan(this.labOpasneMaterije_IZO_DET_5, 6);
            this.TLP_NacinOtpreme_IZO_DET_5.SetColumnSpan(this.panUtovarIstovar_IZO_DET_5, 6);
            this.TLP_NacinOtpreme_IZO_DET_5.SetColumnSpan(this.panDGV_OPM_IZO_DET_5, 6);
            // 
            // labOpasneMaterije_IZO_DET_5
            // 
            this.labOpasneMaterije_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labOpasneMaterije_IZO_DET_5.Name = "labOpasneMaterije_IZO_DET_5";
            this.labOpasneMaterije_IZO_DET_5.Text = "Opasne materije";
            // 
            // panUtovarIstovar_IZO_DET_5
            // 
            this.panUtovarIstovar_IZO_DET_5.Controls.Add(this.panKomentar_OM_IZO_DET_5);
            this.panUtovarIstovar_IZO_DET_5.Controls.Add(this.panOpis_OM_IZO_DET_5);
            this.panUtovarIstovar_IZO_DET_5.Controls.Add(this.tbNaziv_OM_IZO_DET_5);
            this.panUtovarIstovar_IZO_DET_5.Controls.Add(this.labtbNaziv_OM_IZO_DET_5);
            this.panUtovarIstovar_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUtovarIstovar_IZO_DET_5.Name = "panUtovarIstovar_IZO_DET_5";
            // 
            // butDodajNovi_IZO_DET_5
            // 
            this.butDodajNovi_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butDodajNovi_IZO_DET_5.Name = "butDodajNovi_IZO_DET_5";
            this.butDodajNovi_IZO_DET_5.Text = "Dodaj novi";
            this.butDodajNovi_IZO_DET_5.Click += new System.EventHandler(this.butDodajNovi_IZO_DET_5_Click);
            // 
            // butIzmena_IZO_DET_5
            // 
            this.butIzmena_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzmena_IZO_DET_5.Name = "butIzmena_IZO_DET_5";
            this.butIzmena_IZO_DET_5.Text = "Izmena";
            this.butIzmena_IZO_DET_5.Click += new System.EventHandler(this.butIzmena_IZO_DET_5_Click);
            // 
            // butUpisi_IZO_DET_5
            // 
            this.butUpisi_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butUpisi_IZO_DET_5.Name = "butUpisi_IZO_DET_5";
            this.butUpisi_IZO_DET_5.Text = "Upisi";
            this.butUpisi_IZO_DET_5.Click += new System.EventHandler(this.butUpisi_IZO_DET_5_Click);
            // 
            // butPonisti_IZO_DET_5
            // 
            this.butPonisti_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPonisti_IZO_DET_5.Name = "butPonisti_IZO_DET_5";
            this.butPonisti_IZO_DET_5.Text = "Ponisti";
            this.butPonisti_IZO_DET_5.Click += new System.EventHandler(this.butPonisti_IZO_DET_5_Click);
            // 
            // butObrisi_IZO_DET_5
            // 
            this.butObrisi_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butObrisi_IZO_DET_5.Name = "butObrisi_IZO_DET_5";
            this.butObrisi_IZO_DET_5.Text = "Obrisi";
            this.butObrisi_IZO_DET_5.Click += new System.EventHandler(this.butObrisi_IZO_DET_5_Click);
            this.butObrisi_IZO_DET_5.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butObrisi_IZO_DET_5_EpContextStripMenuItemClick);
            this.butObrisi_IZO_DET_5.EpSplitButtonToolStripMenuItemAdd += this.butObrisi_IZO_DET_5_EpSplitButtonToolStripMenuItemAdd;
            // 
            // panDGV_OPM_IZO_DET_5
            // 
            this.panDGV_OPM_IZO_DET_5.Controls.Add(this.DGV_OPM_IZO_DET_5);
            this.panDGV_OPM_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_OPM_IZO_DET_5.Name = "panDGV_OPM_IZO_DET_5";
            // 
            // DGV_OPM_IZO_DET_5
            // 
            this.DGV_OPM_IZO_DET_5.AllowUserToAddRows = false;
            this.DGV_OPM_IZO_DET_5.RowHeadersVisible = false;
            this.DGV_OPM_IZO_DET_5.AllowUserToDeleteRows = false;
            this.DGV_OPM_IZO_DET_5.AutoGenerateColumns = false;
            this.DGV_OPM_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_OPM_IZO_DET_5.Name = "DGV_OPM_IZO_DET_5";
            this.DGV_OPM_IZO_DET_5.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_OPM_IZO_DET_5_CellPainting);
            this.DGV_OPM_IZO_DET_5.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_OPM_IZO_DET_5_CellDoubleClick);
            // 
            // labtbNaziv_OM_IZO_DET_5
            // 
            this.labtbNaziv_OM_IZO_DET_5.Location = new System.Drawing.Point(8, 11);
            this.labtbNaziv_OM_IZO_DET_5.Name = "labtbNaziv_OM_IZO_DET_5";
            this.labtbNaziv_OM_IZO_DET_5.Size = new System.Drawing.Size(120, 18);
            this.labtbNaziv_OM_IZO_DET_5.Text = "Naziv OM";
            // 
            // tbNaziv_OM_IZO_DET_5
            // 
            this.tbNaziv_OM_IZO_DET_5.Location = new System.Drawing.Point(130, 8);
            this.tbNaziv_OM_IZO_DET_5.Name = "tbNaziv_OM_IZO_DET_5";
            this.tbNaziv_OM_IZO_DET_5.XAssociatedLabel = this.labtbNaziv_OM_IZO_DET_5;
            this.tbNaziv_OM_IZO_DET_5.Size = new System.Drawing.Size(400, 22);
            this.tbNaziv_OM_IZO_DET_5.Leave += new System.EventHandler(this.tb_IZO_DET_5_ALL_Leave);
            // 
            // panOpis_OM_IZO_DET_5
            // 
            this.panOpis_OM_IZO_DET_5.Controls.Add(this.tbOpis_OM_IZO_DET_5);
            this.panOpis_OM_IZO_DET_5.Location = new System.Drawing.Point(8, 36);
            this.panOpis_OM_IZO_DET_5.Name = "panOpis_OM_IZO_DET_5";
            this.panOpis_OM_IZO_DET_5.Size = new System.Drawing.Size(430, 136);
            // 
            // panKomentar_OM_IZO_DET_5
            // 
            this.panKomentar_OM_IZO_DET_5.Controls.Add(this.tbKomentar_OM_IZO_DET_5);
            this.panKomentar_OM_IZO_DET_5.Location = new System.Drawing.Point(446, 36);
            this.panKomentar_OM_IZO_DET_5.Name = "panKomentar_OM_IZO_DET_5";
            this.panKomentar_OM_IZO_DET_5.Size = new System.Drawing.Size(430, 136);
            // 
            // tbOpis_OM_IZO_DET_5
            // 
            this.tbOpis_OM_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOpis_OM_IZO_DET_5.Name = "tbOpis_OM_IZO_DET_5";
            this.tbOpis_OM_IZO_DET_5.Leave += new System.EventHandler(this.tb_IZO_DET_5_ALL_Leave);
            // 
            // tbKomentar_OM_IZO_DET_5
            // 
            this.tbKomentar_OM_IZO_DET_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbKomentar_OM_IZO_DET_5.Name = "tbKomentar_OM_IZO_DET_5";
            this.tbKomentar_OM_IZO_DET_5.Leave += new System.EventHandler(this.tb_IZO_DET_5_ALL_Leave);
            // 
            // TP_IZP_DET_0
            // 
            this.TP_IZP_DET_0.Controls.Add(this.panDGV_IZP_KON);
            this.TP_IZP_DET_0.Controls.Add(this.panLOC_DGV_IZP_KON);
            this.TP_IZP_DET_0.Name = "TP_IZP_DET_0";
            this.TP_IZP_DET_0.Text = "TP";
            this.TP_IZP_DET_0.UseVisualStyleBackColor = true;
            // 
            // TP_IZP_DET_4
            // 
            this.TP_IZP_DET_4.Controls.Add(this.panDGV_IZP_KON_ART_1);
            this.TP_IZP_DET_4.Controls.Add(this.panUtil_DGV_IZP_KON_ART_1);
            this.TP_IZP_DET_4.Name = "TP_IZP_DET_4";
            this.TP_IZP_DET_4.Text = "TP";
            this.TP_IZP_DET_4.UseVisualStyleBackColor = true;
            // 
            // panLOC_DGV_IZP_KON
            // 
            this.panLOC_DGV_IZP_KON.Controls.Add(this.TLP_Util_DGV_IZP_KON);
            this.panLOC_DGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLOC_DGV_IZP_KON.Name = "panLOC_DGV_IZP_KON";
            this.panLOC_DGV_IZP_KON.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_IZP_KON
            // 
            this.panDGV_IZP_KON.Controls.Add(this.DGV_IZP_KON);
            this.panDGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IZP_KON.Name = "panDGV_IZP_KON";
            // 
            // DGV_IZP_KON
            // 
            this.DGV_IZP_KON.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kIZP_KMD_HasDetails,
            this.kIZP_KMD_NazivPodatka,
            this.kIZP_KMD_NazivZaglavljaPodatka,
            this.kIZP_KMD_Podatak,
            this.kIZP_KMD_TipReda,
            this.kIZP_KMD_fk_NazivPodatka,
            this.kIZP_KMD_fk_NazivZaglavljaPodatka,
            this.kIZP_KMD_IsExpanded,
            this.kIZP_KMD_sort});
            this.DGV_IZP_KON.AllowUserToAddRows = false;
            this.DGV_IZP_KON.RowHeadersVisible = false;
            this.DGV_IZP_KON.AllowUserToDeleteRows = false;
            this.DGV_IZP_KON.AutoGenerateColumns = false;
            this.DGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZP_KON.Name = "DGV_IZP_KON";
            this.DGV_IZP_KON.ReadOnly = true;
            this.DGV_IZP_KON.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IZP_KON_ColumnHeaderMouseClick);
            this.DGV_IZP_KON.CurrentCellChanged += new System.EventHandler(this.DGV_IZP_KON_CurrentCellChanged);
            this.DGV_IZP_KON.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_IZP_KON_CellPainting);
            this.DGV_IZP_KON.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IZP_KON_CellMouseMove);
            this.DGV_IZP_KON.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_IZP_KON_DataError);
            this.DGV_IZP_KON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_IZP_KON_MouseDown);
            this.DGV_IZP_KON.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_IZP_KON_RowPrePaint);
            this.DGV_IZP_KON.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DGV_IZP_KON_Scroll);
            this.DGV_IZP_KON.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZP_KON_CellDoubleClick);
            this.DGV_IZP_KON.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_IZP_KON_CellFormatting);
            this.DGV_IZP_KON.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_IZP_KON_RowPostPaint);
            // 
            // TLP_Util_DGV_IZP_KON
            // 
            this.TLP_Util_DGV_IZP_KON.ColumnCount = 3;
            this.TLP_Util_DGV_IZP_KON.RowCount = 1;
            this.TLP_Util_DGV_IZP_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZP_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_DGV_IZP_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_DGV_IZP_KON.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZP_KON.Controls.Add(this.butLOG_DGV_IZP_KON, 2, 0);
            this.TLP_Util_DGV_IZP_KON.Controls.Add(this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON, 1, 0);
            this.TLP_Util_DGV_IZP_KON.Controls.Add(this.LOCIRAJ_DGV_IZP_KON, 0, 0);
            this.TLP_Util_DGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_IZP_KON.Name = "TLP_Util_DGV_IZP_KON";
            // 
            // LOCIRAJ_DGV_IZP_KON
            // 
            this.LOCIRAJ_DGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_IZP_KON.Name = "LOCIRAJ_DGV_IZP_KON";
            this.LOCIRAJ_DGV_IZP_KON.XDATAGRIDVIEW = this.DGV_IZP_KON;
            // 
            // BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON
            // 
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Name = "BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Text = "";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Click += new System.EventHandler(this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON_Click);
            // 
            // butLOG_DGV_IZP_KON
            // 
            this.butLOG_DGV_IZP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_DGV_IZP_KON.Name = "butLOG_DGV_IZP_KON";
            this.butLOG_DGV_IZP_KON.Text = "LOG DGV";
            this.butLOG_DGV_IZP_KON.Click += new System.EventHandler(this.butLOG_DGV_IZP_KON_Click);
            // 
            // MD_IZP_KON
            // 
            this.MD_IZP_KON.DGV = this.DGV_IZP_KON;
            this.MD_IZP_KON.EpDGV_MasterDetailInit += new evveVel.EpDGV_MasterDetailComponent_InitializationEventHandler(this.MD_ULO_ULP_KON_EpDGV_MasterDetailInit);
            // 
            // panUtil_DGV_IZP_KON_ART_1
            // 
            this.panUtil_DGV_IZP_KON_ART_1.Controls.Add(this.TLP_Util_DGV_IZP_KON_ART_1);
            this.panUtil_DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_IZP_KON_ART_1.Name = "panUtil_DGV_IZP_KON_ART_1";
            this.panUtil_DGV_IZP_KON_ART_1.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_IZP_KON_ART_1
            // 
            this.panDGV_IZP_KON_ART_1.Controls.Add(this.DGV_IZP_KON_ART_1);
            this.panDGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IZP_KON_ART_1.Name = "panDGV_IZP_KON_ART_1";
            // 
            // DGV_IZP_KON_ART_1
            // 
            this.DGV_IZP_KON_ART_1.AllowUserToAddRows = false;
            this.DGV_IZP_KON_ART_1.RowHeadersVisible = false;
            this.DGV_IZP_KON_ART_1.AllowUserToDeleteRows = false;
            this.DGV_IZP_KON_ART_1.AutoGenerateColumns = false;
            this.DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZP_KON_ART_1.Name = "DGV_IZP_KON_ART_1";
            this.DGV_IZP_KON_ART_1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_IZP_KON_ART_1_CellPainting);
            this.DGV_IZP_KON_ART_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IZP_KON_ART_1_CellDoubleClick);
            // 
            // TLP_Util_DGV_IZP_KON_ART_1
            // 
            this.TLP_Util_DGV_IZP_KON_ART_1.ColumnCount = 2;
            this.TLP_Util_DGV_IZP_KON_ART_1.RowCount = 1;
            this.TLP_Util_DGV_IZP_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZP_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_DGV_IZP_KON_ART_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_IZP_KON_ART_1.Controls.Add(this.panUcitani_DGV_IZP_KON_ART_1, 1, 0);
            this.TLP_Util_DGV_IZP_KON_ART_1.Controls.Add(this.LOCIRAJ_DGV_IZP_KON_ART_1, 0, 0);
            this.TLP_Util_DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_IZP_KON_ART_1.Name = "TLP_Util_DGV_IZP_KON_ART_1";
            // 
            // LOCIRAJ_DGV_IZP_KON_ART_1
            // 
            this.LOCIRAJ_DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_IZP_KON_ART_1.Name = "LOCIRAJ_DGV_IZP_KON_ART_1";
            this.LOCIRAJ_DGV_IZP_KON_ART_1.XDATAGRIDVIEW = this.DGV_IZP_KON_ART_1;
            // 
            // panUcitani_DGV_IZP_KON_ART_1
            // 
            this.panUcitani_DGV_IZP_KON_ART_1.Controls.Add(this.tbUcitani_DGV_IZP_KON_ART_1);
            this.panUcitani_DGV_IZP_KON_ART_1.Controls.Add(this.labtbUcitani_DGV_IZP_KON_ART_1);
            this.panUcitani_DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_IZP_KON_ART_1.Name = "panUcitani_DGV_IZP_KON_ART_1";
            // 
            // labtbUcitani_DGV_IZP_KON_ART_1
            // 
            this.labtbUcitani_DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_IZP_KON_ART_1.Name = "labtbUcitani_DGV_IZP_KON_ART_1";
            this.labtbUcitani_DGV_IZP_KON_ART_1.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_IZP_KON_ART_1.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_IZP_KON_ART_1
            // 
            this.tbUcitani_DGV_IZP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_IZP_KON_ART_1.Name = "tbUcitani_DGV_IZP_KON_ART_1";
            this.tbUcitani_DGV_IZP_KON_ART_1.Text = "0";
            // 
            // TP_ULO_DET_0
            // 
            this.TP_ULO_DET_0.Controls.Add(this.panDGV_ULO_KON);
            this.TP_ULO_DET_0.Controls.Add(this.panLOC_DGV_ULO_KON);
            this.TP_ULO_DET_0.Name = "TP_ULO_DET_0";
            this.TP_ULO_DET_0.Text = "TP";
            this.TP_ULO_DET_0.UseVisualStyleBackColor = true;
            // 
            // TP_ULO_DET_1
            // 
            this.TP_ULO_DET_1.Controls.Add(this.panDGV_ULO_KON_ART_1);
            this.TP_ULO_DET_1.Controls.Add(this.panUtil_DGV_ULO_KON_ART_1);
            this.TP_ULO_DET_1.Name = "TP_ULO_DET_1";
            this.TP_ULO_DET_1.Text = "TP";
            this.TP_ULO_DET_1.UseVisualStyleBackColor = true;
            // 
            // panLOC_DGV_ULO_KON
            // 
            this.panLOC_DGV_ULO_KON.Controls.Add(this.TLP_Util_DGV_ULO_KON);
            this.panLOC_DGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLOC_DGV_ULO_KON.Name = "panLOC_DGV_ULO_KON";
            this.panLOC_DGV_ULO_KON.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_ULO_KON
            // 
            this.panDGV_ULO_KON.Controls.Add(this.DGV_ULO_KON);
            this.panDGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_ULO_KON.Name = "panDGV_ULO_KON";
            // 
            // DGV_ULO_KON
            // 
            this.DGV_ULO_KON.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kULO_KMD_HasDetails,
            this.kULO_KMD_NazivZaglavljaPodatka,
            this.kULO_KMD_NazivPodatka,
            this.kULO_KMD_Podatak,
            this.kULO_KMD_TipReda,
            this.kULO_KMD_IsExpanded,
            this.kULO_KMD_sort});
            this.DGV_ULO_KON.AllowUserToAddRows = false;
            this.DGV_ULO_KON.AllowUserToDeleteRows = false;
            this.DGV_ULO_KON.AutoGenerateColumns = false;
            this.DGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ULO_KON.Name = "DGV_ULO_KON";
            this.DGV_ULO_KON.ReadOnly = true;
            this.DGV_ULO_KON.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_ULO_KON_CellMouseMove);
            this.DGV_ULO_KON.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_ULO_KON_DataError);
            this.DGV_ULO_KON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_ULO_KON_MouseDown);
            this.DGV_ULO_KON.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_ULO_KON_RowPrePaint);
            this.DGV_ULO_KON.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DGV_ULO_KON_Scroll);
            this.DGV_ULO_KON.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULO_KON_CellDoubleClick);
            this.DGV_ULO_KON.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_ULO_KON_CellFormatting);
            this.DGV_ULO_KON.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_ULO_KON_RowPostPaint);
            // 
            // TLP_Util_DGV_ULO_KON
            // 
            this.TLP_Util_DGV_ULO_KON.ColumnCount = 3;
            this.TLP_Util_DGV_ULO_KON.RowCount = 1;
            this.TLP_Util_DGV_ULO_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULO_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_DGV_ULO_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_DGV_ULO_KON.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULO_KON.Controls.Add(this.butLOG_DGV_ULO_KON, 2, 0);
            this.TLP_Util_DGV_ULO_KON.Controls.Add(this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON, 1, 0);
            this.TLP_Util_DGV_ULO_KON.Controls.Add(this.LOCIRAJ_DGV_ULO_KON, 0, 0);
            this.TLP_Util_DGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_ULO_KON.Name = "TLP_Util_DGV_ULO_KON";
            // 
            // LOCIRAJ_DGV_ULO_KON
            // 
            this.LOCIRAJ_DGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_ULO_KON.Name = "LOCIRAJ_DGV_ULO_KON";
            this.LOCIRAJ_DGV_ULO_KON.XDATAGRIDVIEW = this.DGV_ULO_KON;
            // 
            // BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON
            // 
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Name = "BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Text = "";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Click += new System.EventHandler(this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON_Click);
            // 
            // butLOG_DGV_ULO_KON
            // 
            this.butLOG_DGV_ULO_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_DGV_ULO_KON.Name = "butLOG_DGV_ULO_KON";
            this.butLOG_DGV_ULO_KON.Text = "LOG DGV";
            this.butLOG_DGV_ULO_KON.Click += new System.EventHandler(this.butLOG_DGV_ULO_KON_Click);
            // 
            // MD_ULO_KON
            // 
            this.MD_ULO_KON.DGV = this.DGV_ULO_KON;
            this.MD_ULO_KON.EpDGV_MasterDetailInit += new evveVel.EpDGV_MasterDetailComponent_InitializationEventHandler(this.MD_ULO_ULP_KON_EpDGV_MasterDetailInit);
            // 
            // TP_ULP_DET_0
            // 
            this.TP_ULP_DET_0.Controls.Add(this.panDGV_ULP_KON);
            this.TP_ULP_DET_0.Controls.Add(this.panLOC_DGV_ULP_KON);
            this.TP_ULP_DET_0.Name = "TP_ULP_DET_0";
            this.TP_ULP_DET_0.Text = "TP";
            this.TP_ULP_DET_0.UseVisualStyleBackColor = true;
            // 
            // TP_ULP_DET_1
            // 
            this.TP_ULP_DET_1.Controls.Add(this.panDGV_ULP_KON_ART_1);
            this.TP_ULP_DET_1.Controls.Add(this.panUtil_DGV_ULP_KON_ART_1);
            this.TP_ULP_DET_1.Name = "TP_ULP_DET_1";
            this.TP_ULP_DET_1.Text = "TP";
            this.TP_ULP_DET_1.UseVisualStyleBackColor = true;
            // 
            // panLOC_DGV_ULP_KON
            // 
            this.panLOC_DGV_ULP_KON.Controls.Add(this.TLP_Util_DGV_ULP_KON);
            this.panLOC_DGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLOC_DGV_ULP_KON.Name = "panLOC_DGV_ULP_KON";
            this.panLOC_DGV_ULP_KON.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_ULP_KON
            // 
            this.panDGV_ULP_KON.Controls.Add(this.DGV_ULP_KON);
            this.panDGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_ULP_KON.Name = "panDGV_ULP_KON";
            // 
            // DGV_ULP_KON
            // 
            this.DGV_ULP_KON.AllowUserToAddRows = false;
            this.DGV_ULP_KON.RowHeadersVisible = false;
            this.DGV_ULP_KON.AllowUserToDeleteRows = false;
            this.DGV_ULP_KON.AutoGenerateColumns = false;
            this.DGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ULP_KON.Name = "DGV_ULP_KON";
            this.DGV_ULP_KON.ReadOnly = true;
            this.DGV_ULP_KON.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_ULP_KON_CellPainting);
            this.DGV_ULP_KON.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_ULP_KON_CellMouseMove);
            this.DGV_ULP_KON.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_ULP_KON_DataError);
            this.DGV_ULP_KON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_ULP_KON_MouseDown);
            this.DGV_ULP_KON.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_ULP_KON_RowPrePaint);
            this.DGV_ULP_KON.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DGV_ULP_KON_Scroll);
            this.DGV_ULP_KON.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULP_KON_CellDoubleClick);
            this.DGV_ULP_KON.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_ULP_KON_CellFormatting);
            this.DGV_ULP_KON.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_ULP_KON_RowPostPaint);
            // 
            // TLP_Util_DGV_ULP_KON
            // 
            this.TLP_Util_DGV_ULP_KON.ColumnCount = 3;
            this.TLP_Util_DGV_ULP_KON.RowCount = 1;
            this.TLP_Util_DGV_ULP_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULP_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Util_DGV_ULP_KON.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_Util_DGV_ULP_KON.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULP_KON.Controls.Add(this.butLOG_DGV_ULP_KON, 2, 0);
            this.TLP_Util_DGV_ULP_KON.Controls.Add(this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON, 1, 0);
            this.TLP_Util_DGV_ULP_KON.Controls.Add(this.LOCIRAJ_DGV_ULP_KON, 0, 0);
            this.TLP_Util_DGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_ULP_KON.Name = "TLP_Util_DGV_ULP_KON";
            // 
            // LOCIRAJ_DGV_ULP_KON
            // 
            this.LOCIRAJ_DGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_ULP_KON.Name = "LOCIRAJ_DGV_ULP_KON";
            this.LOCIRAJ_DGV_ULP_KON.XDATAGRIDVIEW = this.DGV_ULP_KON;
            // 
            // BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON
            // 
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Name = "BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Text = "";
            this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Click += new System.EventHandler(this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON_Click);
            // 
            // butLOG_DGV_ULP_KON
            // 
            this.butLOG_DGV_ULP_KON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butLOG_DGV_ULP_KON.Name = "butLOG_DGV_ULP_KON";
            this.butLOG_DGV_ULP_KON.Text = "LOG DGV";
            this.butLOG_DGV_ULP_KON.Click += new System.EventHandler(this.butLOG_DGV_ULP_KON_Click);
            // 
            // MD_ULP_KON
            // 
            this.MD_ULP_KON.DGV = this.DGV_ULP_KON;
            this.MD_ULP_KON.EpDGV_MasterDetailInit += new evveVel.EpDGV_MasterDetailComponent_InitializationEventHandler(this.MD_ULO_ULP_KON_EpDGV_MasterDetailInit);
            // 
            // panUtil_DGV_ULO_KON_ART_1
            // 
            this.panUtil_DGV_ULO_KON_ART_1.Controls.Add(this.TLP_Util_DGV_ULO_KON_ART_1);
            this.panUtil_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_ULO_KON_ART_1.Name = "panUtil_DGV_ULO_KON_ART_1";
            this.panUtil_DGV_ULO_KON_ART_1.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_ULO_KON_ART_1
            // 
            this.panDGV_ULO_KON_ART_1.Controls.Add(this.DGV_ULO_KON_ART_1);
            this.panDGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_ULO_KON_ART_1.Name = "panDGV_ULO_KON_ART_1";
            // 
            // DGV_ULO_KON_ART_1
            // 
            this.DGV_ULO_KON_ART_1.AllowUserToAddRows = false;
            this.DGV_ULO_KON_ART_1.AllowUserToDeleteRows = false;
            this.DGV_ULO_KON_ART_1.AutoGenerateColumns = false;
            this.DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ULO_KON_ART_1.Name = "DGV_ULO_KON_ART_1";
            this.DGV_ULO_KON_ART_1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_ULO_KON_ART_1_CellPainting);
            this.DGV_ULO_KON_ART_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULO_KON_ART_1_CellDoubleClick);
            this.DGV_ULO_KON_ART_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULO_KON_ART_1_CellClick);
            this.DGV_ULO_KON_ART_1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULO_KON_ART_1_CellEndEdit);
            this.DGV_ULO_KON_ART_1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_ULO_KON_ART_1_RowPrePaint);
            this.DGV_ULO_KON_ART_1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_ULO_KON_ART_1_RowPostPaint);
            this.DGV_ULO_KON_ART_1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_ULO_KON_ART_1_CellFormatting);
            this.DGV_ULO_KON_ART_1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_ULO_KON_ART_1_CellBeginEdit);
            this.DGV_ULO_KON_ART_1.EpProcessCmdKey += new evveVel.EpDatagridViewCmdKeyEventHandler(this.DGV_ULO_KON_ART_1_EpProcessCmdKey);
            // 
            // TLP_Util_DGV_ULO_KON_ART_1
            // 
            this.TLP_Util_DGV_ULO_KON_ART_1.ColumnCount = 4;
            this.TLP_Util_DGV_ULO_KON_ART_1.RowCount = 1;
            this.TLP_Util_DGV_ULO_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULO_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLP_Util_DGV_ULO_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLP_Util_DGV_ULO_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_DGV_ULO_KON_ART_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULO_KON_ART_1.Controls.Add(this.panUcitani_DGV_ULO_KON_ART_1, 3, 0);
            this.TLP_Util_DGV_ULO_KON_ART_1.Controls.Add(this.butOdbij_u_Celosti_DGV_ULO_KON_ART_1, 2, 0);
            this.TLP_Util_DGV_ULO_KON_ART_1.Controls.Add(this.butPrihvati_u_Celosti_DGV_ULO_KON_ART_1, 1, 0);
            this.TLP_Util_DGV_ULO_KON_ART_1.Controls.Add(this.LOCIRAJ_DGV_ULO_KON_ART_1, 0, 0);
            this.TLP_Util_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_ULO_KON_ART_1.Name = "TLP_Util_DGV_ULO_KON_ART_1";
            // 
            // LOCIRAJ_DGV_ULO_KON_ART_1
            // 
            this.LOCIRAJ_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_ULO_KON_ART_1.Name = "LOCIRAJ_DGV_ULO_KON_ART_1";
            this.LOCIRAJ_DGV_ULO_KON_ART_1.XDATAGRIDVIEW = this.DGV_ULO_KON_ART_1;
            // 
            // butPrihvati_u_Celosti_DGV_ULO_KON_ART_1
            // 
            this.butPrihvati_u_Celosti_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPrihvati_u_Celosti_DGV_ULO_KON_ART_1.Name = "butPrihvati_u_Celosti_DGV_ULO_KON_ART_1";
            this.butPrihvati_u_Celosti_DGV_ULO_KON_ART_1.Text = "Prihvati u celosti DGV";
            // 
            // butOdbij_u_Celosti_DGV_ULO_KON_ART_1
            // 
            this.butOdbij_u_Celosti_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butOdbij_u_Celosti_DGV_ULO_KON_ART_1.Name = "butOdbij_u_Celosti_DGV_ULO_KON_ART_1";
            this.butOdbij_u_Celosti_DGV_ULO_KON_ART_1.Text = "Odbij u celosti DGV";
            // 
            // panUcitani_DGV_ULO_KON_ART_1
            // 
            this.panUcitani_DGV_ULO_KON_ART_1.Controls.Add(this.tbUcitani_DGV_ULO_KON_ART_1);
            this.panUcitani_DGV_ULO_KON_ART_1.Controls.Add(this.labtbUcitani_DGV_ULO_KON_ART_1);
            this.panUcitani_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_ULO_KON_ART_1.Name = "panUcitani_DGV_ULO_KON_ART_1";
            // 
            // labtbUcitani_DGV_ULO_KON_ART_1
            // 
            this.labtbUcitani_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_ULO_KON_ART_1.Name = "labtbUcitani_DGV_ULO_KON_ART_1";
            this.labtbUcitani_DGV_ULO_KON_ART_1.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_ULO_KON_ART_1.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_ULO_KON_ART_1
            // 
            this.tbUcitani_DGV_ULO_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_ULO_KON_ART_1.Name = "tbUcitani_DGV_ULO_KON_ART_1";
            this.tbUcitani_DGV_ULO_KON_ART_1.Text = "0";
            // 
            // panUtil_DGV_ULP_KON_ART_1
            // 
            this.panUtil_DGV_ULP_KON_ART_1.Controls.Add(this.TLP_Util_DGV_ULP_KON_ART_1);
            this.panUtil_DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil_DGV_ULP_KON_ART_1.Name = "panUtil_DGV_ULP_KON_ART_1";
            this.panUtil_DGV_ULP_KON_ART_1.Size = new System.Drawing.Size(200, 28);
            // 
            // panDGV_ULP_KON_ART_1
            // 
            this.panDGV_ULP_KON_ART_1.Controls.Add(this.DGV_ULP_KON_ART_1);
            this.panDGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_ULP_KON_ART_1.Name = "panDGV_ULP_KON_ART_1";
            // 
            // DGV_ULP_KON_ART_1
            // 
            this.DGV_ULP_KON_ART_1.AllowUserToAddRows = false;
            this.DGV_ULP_KON_ART_1.RowHeadersVisible = false;
            this.DGV_ULP_KON_ART_1.AllowUserToDeleteRows = false;
            this.DGV_ULP_KON_ART_1.AutoGenerateColumns = false;
            this.DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_ULP_KON_ART_1.Name = "DGV_ULP_KON_ART_1";
            this.DGV_ULP_KON_ART_1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_ULP_KON_ART_1_CellPainting);
            this.DGV_ULP_KON_ART_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULP_KON_ART_1_CellDoubleClick);
            this.DGV_ULP_KON_ART_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ULP_KON_ART_1_CellClick);
            // 
            // TLP_Util_DGV_ULP_KON_ART_1
            // 
            this.TLP_Util_DGV_ULP_KON_ART_1.ColumnCount = 2;
            this.TLP_Util_DGV_ULP_KON_ART_1.RowCount = 1;
            this.TLP_Util_DGV_ULP_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULP_KON_ART_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_Util_DGV_ULP_KON_ART_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Util_DGV_ULP_KON_ART_1.Controls.Add(this.panUcitani_DGV_ULP_KON_ART_1, 1, 0);
            this.TLP_Util_DGV_ULP_KON_ART_1.Controls.Add(this.LOCIRAJ_DGV_ULP_KON_ART_1, 0, 0);
            this.TLP_Util_DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Util_DGV_ULP_KON_ART_1.Name = "TLP_Util_DGV_ULP_KON_ART_1";
            // 
            // LOCIRAJ_DGV_ULP_KON_ART_1
            // 
            this.LOCIRAJ_DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOCIRAJ_DGV_ULP_KON_ART_1.Name = "LOCIRAJ_DGV_ULP_KON_ART_1";
            this.LOCIRAJ_DGV_ULP_KON_ART_1.XDATAGRIDVIEW = this.DGV_ULP_KON_ART_1;
            // 
            // panUcitani_DGV_ULP_KON_ART_1
            // 
            this.panUcitani_DGV_ULP_KON_ART_1.Controls.Add(this.tbUcitani_DGV_ULP_KON_ART_1);
            this.panUcitani_DGV_ULP_KON_ART_1.Controls.Add(this.labtbUcitani_DGV_ULP_KON_ART_1);
            this.panUcitani_DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUcitani_DGV_ULP_KON_ART_1.Name = "panUcitani_DGV_ULP_KON_ART_1";
            // 
            // labtbUcitani_DGV_ULP_KON_ART_1
            // 
            this.labtbUcitani_DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani_DGV_ULP_KON_ART_1.Name = "labtbUcitani_DGV_ULP_KON_ART_1";
            this.labtbUcitani_DGV_ULP_KON_ART_1.Size = new System.Drawing.Size(100, 22);
            this.labtbUcitani_DGV_ULP_KON_ART_1.Text = "Ukupno učitanih";
            // 
            // tbUcitani_DGV_ULP_KON_ART_1
            // 
            this.tbUcitani_DGV_ULP_KON_ART_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUcitani_DGV_ULP_KON_ART_1.Name = "tbUcitani_DGV_ULP_KON_ART_1";
            this.tbUcitani_DGV_ULP_KON_ART_1.Text = "0";
            // 
            // butACT_PosaljiNaSEOP_IZO_IZP
            // 
            this.butACT_PosaljiNaSEOP_IZO_IZP.Name = "butACT_PosaljiNaSEOP_IZO_IZP";
            this.butACT_PosaljiNaSEOP_IZO_IZP.Text = "Posalji na SEOP";
            this.butACT_PosaljiNaSEOP_IZO_IZP.Click += new System.EventHandler(this.butACT_PosaljiNaSEOP_IZO_IZP_Click);
            this.butACT_PosaljiNaSEOP_IZO_IZP.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_PosaljiNaSEOP_IZO_IZP_EpContextStripMenuItemClick);
            this.butACT_PosaljiNaSEOP_IZO_IZP.EpSplitButtonToolStripMenuItemAdd += this.butACT_PosaljiNaSEOP_IZO_IZP_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_PocetakTransporta_IZO
            // 
            this.butACT_PocetakTransporta_IZO.Name = "butACT_PocetakTransporta_IZO";
            this.butACT_PocetakTransporta_IZO.Text = "Pocetak transporta";
            this.butACT_PocetakTransporta_IZO.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butACT_PocetakTransporta_IZO.Click += new System.EventHandler(this.butACT_PocetakTransporta_IZO_Click);
            // 
            // butACT_Storniranje_SEOP_IZO
            // 
            this.butACT_Storniranje_SEOP_IZO.Name = "butACT_Storniranje_SEOP_IZO";
            this.butACT_Storniranje_SEOP_IZO.Text = "Storniranje SEOP";
            this.butACT_Storniranje_SEOP_IZO.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butACT_Storniranje_SEOP_IZO.Click += new System.EventHandler(this.butACT_Storniranje_SEOP_IZO_Click);
            // 
            // butACT_MasovnoKopiranje_IZO
            // 
            this.butACT_MasovnoKopiranje_IZO.Name = "butACT_MasovnoKopiranje_IZO";
            this.butACT_MasovnoKopiranje_IZO.pIdLexeme = 19913;
            this.butACT_MasovnoKopiranje_IZO.Text = "Masovno kopiranje";
            this.butACT_MasovnoKopiranje_IZO.Click += new System.EventHandler(this.butACT_MasovnoKopiranje_IZO_Click);
            this.butACT_MasovnoKopiranje_IZO.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_MasovnoKopiranje_IZO_EpContextStripMenuItemClick);
            this.butACT_MasovnoKopiranje_IZO.EpSplitButtonToolStripMenuItemAdd += this.butACT_MasovnoKopiranje_IZO_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_PrepoznajOJ_ULO
            // 
            this.butACT_PrepoznajOJ_ULO.Name = "butACT_PrepoznajOJ_ULO";
            this.butACT_PrepoznajOJ_ULO.Text = "Prepoznaj OJ";
            this.butACT_PrepoznajOJ_ULO.Click += new System.EventHandler(this.butACT_PrepoznajOJ_ULO_Click);
            this.butACT_PrepoznajOJ_ULO.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_PrepoznajOJ_ULO_EpContextStripMenuItemClick);
            this.butACT_PrepoznajOJ_ULO.EpSplitButtonToolStripMenuItemAdd += this.butACT_PrepoznajOJ_ULO_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_PrepoznajArtikle_ULO
            // 
            this.butACT_PrepoznajArtikle_ULO.Name = "butACT_PrepoznajArtikle_ULO";
            this.butACT_PrepoznajArtikle_ULO.Text = "Prepoznaj artikle";
            this.butACT_PrepoznajArtikle_ULO.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_PrepoznajArtikle_ULO_EpContextStripMenuItemClick);
            this.butACT_PrepoznajArtikle_ULO.EpSplitButtonToolStripMenuItemAdd += this.butACT_PrepoznajArtikle_ULO_EpSplitButtonToolStripMenuItemAdd;
            this.butACT_PrepoznajArtikle_ULO.Click += new System.EventHandler(this.butACT_PrepoznajArtikle_ULO_Click);
            // 
            // butACT_FizickiPrijem_ULO
            // 
            this.butACT_FizickiPrijem_ULO.Name = "butACT_FizickiPrijem_ULO";
            this.butACT_FizickiPrijem_ULO.Text = "Fizicki prijem";
            this.butACT_FizickiPrijem_ULO.Click += new System.EventHandler(this.butACT_FizickiPrijem_ULO_Click);
            this.butACT_FizickiPrijem_ULO.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_FizickiPrijem_ULO_EpContextStripMenuItemClick);
            this.butACT_FizickiPrijem_ULO.EpSplitButtonToolStripMenuItemAdd += this.butACT_FizickiPrijem_ULO_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_MasovnoKreiranjeIZP_ULO
            // 
            this.butACT_MasovnoKreiranjeIZP_ULO.Name = "butACT_MasovnoKreiranjeIZP_ULO";
            this.butACT_MasovnoKreiranjeIZP_ULO.Text = "Masovno kreiranje IZP";
            this.butACT_MasovnoKreiranjeIZP_ULO.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_MasovnoKreiranjeIZP_ULO_EpContextStripMenuItemClick);
            this.butACT_MasovnoKreiranjeIZP_ULO.EpSplitButtonToolStripMenuItemAdd += this.butACT_MasovnoKreiranjeIZP_ULO_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_Prihvati_ULP
            // 
            this.butACT_Prihvati_ULP.Name = "butACT_Prihvati_ULP";
            this.butACT_Prihvati_ULP.Text = "Prihvati";
            this.butACT_Prihvati_ULP.Click += new System.EventHandler(this.butACT_Prihvati_ULP_Click);
            this.butACT_Prihvati_ULP.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_Prihvati_ULP_EpContextStripMenuItemClick);
            this.butACT_Prihvati_ULP.EpSplitButtonToolStripMenuItemAdd += this.butACT_Prihvati_ULP_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_Odbij_ULP
            // 
            this.butACT_Odbij_ULP.Name = "butACT_Odbij_ULP";
            this.butACT_Odbij_ULP.Text = "Odbij";
            this.butACT_Odbij_ULP.Click += new System.EventHandler(this.butACT_Odbij_ULP_Click);
            this.butACT_Odbij_ULP.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butACT_Odbij_ULP_EpContextStripMenuItemClick);
            this.butACT_Odbij_ULP.EpSplitButtonToolStripMenuItemAdd += this.butACT_Odbij_ULP_EpSplitButtonToolStripMenuItemAdd;
            // 
            // butACT_Sinhronizacija_ALL
            // 
            this.butACT_Sinhronizacija_ALL.Name = "butACT_Sinhronizacija_ALL";
            this.butACT_Sinhronizacija_ALL.Text = "Sinhronizacija";
            this.butACT_Sinhronizacija_ALL.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butACT_Sinhronizacija_ALL.Click += new System.EventHandler(this.butACT_Sinhronizacija_ALL_Click);
            // 
            // butACT_UnosDokumenata_ALL
            // 
            this.butACT_UnosDokumenata_ALL.Name = "butACT_UnosDokumenata_ALL";
            this.butACT_UnosDokumenata_ALL.Text = "Unos dokumenata";
            this.butACT_UnosDokumenata_ALL.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butACT_UnosDokumenata_ALL.Click += new System.EventHandler(this.butACT_UnosDokumenata_ALL_Click);
            // 
            // BS_KONK_IZO
            // 
            // 
            // kIZO_Oznaci
            // 
            this.kIZO_Oznaci.DataPropertyName = "Oznaci";
            this.kIZO_Oznaci.HeaderText = "";
            this.kIZO_Oznaci.Name = "kIZO_Oznaci";
            this.kIZO_Oznaci.Width = 30;
            // 
            // kIZO_AdresaOdredista
            // 
            this.kIZO_AdresaOdredista.DataPropertyName = "AdresaOdredista";
            this.kIZO_AdresaOdredista.HeaderText = "Adresa odredista";
            this.kIZO_AdresaOdredista.Name = "kIZO_AdresaOdredista";
            this.kIZO_AdresaOdredista.Width = 120;
            // 
            // kIZO_Alfa_Sifra_VSL
            // 
            this.kIZO_Alfa_Sifra_VSL.DataPropertyName = "Alfa_Sifra_VSL";
            this.kIZO_Alfa_Sifra_VSL.HeaderText = "Alfa sifra VSL";
            this.kIZO_Alfa_Sifra_VSL.Name = "kIZO_Alfa_Sifra_VSL";
            this.kIZO_Alfa_Sifra_VSL.Width = 120;
            // 
            // kIZO_BrojDokumenta
            // 
            this.kIZO_BrojDokumenta.DataPropertyName = "BrojDokumenta";
            this.kIZO_BrojDokumenta.HeaderText = "Broj dokumenta";
            this.kIZO_BrojDokumenta.Name = "kIZO_BrojDokumenta";
            this.kIZO_BrojDokumenta.Width = 120;
            // 
            // kIZO_DaLiDokumentSadrziSEOPPodatke
            // 
            this.kIZO_DaLiDokumentSadrziSEOPPodatke.DataPropertyName = "DaLiDokumentSadrziSEOPPodatke";
            this.kIZO_DaLiDokumentSadrziSEOPPodatke.HeaderText = "Da li dokument sadrzi seoppodatke";
            this.kIZO_DaLiDokumentSadrziSEOPPodatke.Name = "kIZO_DaLiDokumentSadrziSEOPPodatke";
            this.kIZO_DaLiDokumentSadrziSEOPPodatke.Width = 30;
            // 
            // kIZO_KMD_HasDetails
            // 
            this.kIZO_KMD_HasDetails.DataPropertyName = "HasDetails";
            this.kIZO_KMD_HasDetails.HeaderText = "Has details";
            this.kIZO_KMD_HasDetails.Name = "kIZO_KMD_HasDetails";
            this.kIZO_KMD_HasDetails.Width = 30;
            // 
            // kIZO_KMD_NazivPodatka
            // 
            this.kIZO_KMD_NazivPodatka.DataPropertyName = "NazivPodatka";
            this.kIZO_KMD_NazivPodatka.HeaderText = "Naziv podatka";
            this.kIZO_KMD_NazivPodatka.Name = "kIZO_KMD_NazivPodatka";
            this.kIZO_KMD_NazivPodatka.Width = 120;
            // 
            // kIZO_KMD_NazivZaglavljaPodatka
            // 
            this.kIZO_KMD_NazivZaglavljaPodatka.DataPropertyName = "NazivZaglavljaPodatka";
            this.kIZO_KMD_NazivZaglavljaPodatka.HeaderText = "Naziv zaglavlja podatka";
            this.kIZO_KMD_NazivZaglavljaPodatka.Name = "kIZO_KMD_NazivZaglavljaPodatka";
            this.kIZO_KMD_NazivZaglavljaPodatka.Width = 120;
            // 
            // kIZO_KMD_Podatak
            // 
            this.kIZO_KMD_Podatak.DataPropertyName = "Podatak";
            this.kIZO_KMD_Podatak.HeaderText = "Podatak";
            this.kIZO_KMD_Podatak.Name = "kIZO_KMD_Podatak";
            this.kIZO_KMD_Podatak.Width = 120;
            // 
            // kIZO_Naziv_OJ_Otpreme
            // 
            this.kIZO_Naziv_OJ_Otpreme.DataPropertyName = "Naziv_OJ_Otpreme";
            this.kIZO_Naziv_OJ_Otpreme.HeaderText = "Naziv OJ otpreme";
            this.kIZO_Naziv_OJ_Otpreme.Name = "kIZO_Naziv_OJ_Otpreme";
            this.kIZO_Naziv_OJ_Otpreme.Width = 120;
            // 
            // kIZO_Naziv_Primalac
            // 
            this.kIZO_Naziv_Primalac.DataPropertyName = "Naziv_Primalac";
            this.kIZO_Naziv_Primalac.HeaderText = "Naziv primalac";
            this.kIZO_Naziv_Primalac.Name = "kIZO_Naziv_Primalac";
            this.kIZO_Naziv_Primalac.Width = 120;
            // 
            // kIZO_Naziv_Status
            // 
            this.kIZO_Naziv_Status.DataPropertyName = "Naziv_Status";
            this.kIZO_Naziv_Status.HeaderText = "Naziv status";
            this.kIZO_Naziv_Status.Name = "kIZO_Naziv_Status";
            this.kIZO_Naziv_Status.Width = 120;
            // 
            // kIZO_Naziv_VSL
            // 
            this.kIZO_Naziv_VSL.DataPropertyName = "Naziv_VSL";
            this.kIZO_Naziv_VSL.HeaderText = "Naziv VSL";
            this.kIZO_Naziv_VSL.Name = "kIZO_Naziv_VSL";
            this.kIZO_Naziv_VSL.Width = 120;
            // 
            // kIZO_OpasneMaterije
            // 
            this.kIZO_OpasneMaterije.DataPropertyName = "OpasneMaterije";
            this.kIZO_OpasneMaterije.HeaderText = "Opasne materije";
            this.kIZO_OpasneMaterije.Name = "kIZO_OpasneMaterije";
            this.kIZO_OpasneMaterije.Width = 30;
            // 
            // kIZO_PovratRobe
            // 
            this.kIZO_PovratRobe.DataPropertyName = "PovratRobe";
            this.kIZO_PovratRobe.HeaderText = "Povrat robe";
            this.kIZO_PovratRobe.Name = "kIZO_PovratRobe";
            this.kIZO_PovratRobe.Width = 30;
            // 
            // kIZO_RobaTreceStrane
            // 
            this.kIZO_RobaTreceStrane.DataPropertyName = "RobaTreceStrane";
            this.kIZO_RobaTreceStrane.HeaderText = "Roba trece strane";
            this.kIZO_RobaTreceStrane.Name = "kIZO_RobaTreceStrane";
            this.kIZO_RobaTreceStrane.Width = 30;
            // 
            // kIZO_Storniran
            // 
            this.kIZO_Storniran.DataPropertyName = "Storniran";
            this.kIZO_Storniran.HeaderText = "Storniran";
            this.kIZO_Storniran.Name = "kIZO_Storniran";
            this.kIZO_Storniran.Width = 30;
            // 
            // kIZO_VoznjaZapoceta
            // 
            this.kIZO_VoznjaZapoceta.DataPropertyName = "VoznjaZapoceta";
            this.kIZO_VoznjaZapoceta.HeaderText = "Voznja zapoceta";
            this.kIZO_VoznjaZapoceta.Name = "kIZO_VoznjaZapoceta";
            this.kIZO_VoznjaZapoceta.Width = 120;
            // 
            // kIZP_BrojDokumenta
            // 
            this.kIZP_BrojDokumenta.DataPropertyName = "BrojDokumenta";
            this.kIZP_BrojDokumenta.HeaderText = "Broj dokumenta";
            this.kIZP_BrojDokumenta.Name = "kIZP_BrojDokumenta";
            this.kIZP_BrojDokumenta.Width = 120;
            // 
            // kIZP_KMD_HasDetails
            // 
            this.kIZP_KMD_HasDetails.DataPropertyName = "HasDetails";
            this.kIZP_KMD_HasDetails.HeaderText = "Has details";
            this.kIZP_KMD_HasDetails.Name = "kIZP_KMD_HasDetails";
            this.kIZP_KMD_HasDetails.Width = 30;
            // 
            // kIZP_KMD_NazivPodatka
            // 
            this.kIZP_KMD_NazivPodatka.DataPropertyName = "NazivPodatka";
            this.kIZP_KMD_NazivPodatka.HeaderText = "Naziv podatka";
            this.kIZP_KMD_NazivPodatka.Name = "kIZP_KMD_NazivPodatka";
            this.kIZP_KMD_NazivPodatka.Width = 120;
            // 
            // kIZP_KMD_NazivZaglavljaPodatka
            // 
            this.kIZP_KMD_NazivZaglavljaPodatka.DataPropertyName = "NazivZaglavljaPodatka";
            this.kIZP_KMD_NazivZaglavljaPodatka.HeaderText = "Naziv zaglavlja podatka";
            this.kIZP_KMD_NazivZaglavljaPodatka.Name = "kIZP_KMD_NazivZaglavljaPodatka";
            this.kIZP_KMD_NazivZaglavljaPodatka.Width = 120;
            // 
            // kIZP_KMD_Podatak
            // 
            this.kIZP_KMD_Podatak.DataPropertyName = "Podatak";
            this.kIZP_KMD_Podatak.HeaderText = "Podatak";
            this.kIZP_KMD_Podatak.Name = "kIZP_KMD_Podatak";
            this.kIZP_KMD_Podatak.Width = 120;
            // 
            // kIZP_Storniran
            // 
            this.kIZP_Storniran.DataPropertyName = "Storniran";
            this.kIZP_Storniran.HeaderText = "Storniran";
            this.kIZP_Storniran.Name = "kIZP_Storniran";
            this.kIZP_Storniran.Width = 30;
            // 
            // kIZP_Oznaci
            // 
            this.kIZP_Oznaci.DataPropertyName = "Oznaci";
            this.kIZP_Oznaci.HeaderText = "";
            this.kIZP_Oznaci.Name = "kIZP_Oznaci";
            this.kIZP_Oznaci.ReadOnly = true;
            this.kIZP_Oznaci.Width = 30;
            // 
            // kULO_Oznaci
            // 
            this.kULO_Oznaci.DataPropertyName = "Oznaci";
            this.kULO_Oznaci.HeaderText = "";
            this.kULO_Oznaci.Name = "kULO_Oznaci";
            this.kULO_Oznaci.ReadOnly = true;
            this.kULO_Oznaci.Width = 30;
            // 
            // kULO_BrojDokumenta
            // 
            this.kULO_BrojDokumenta.DataPropertyName = "BrojDokumenta";
            this.kULO_BrojDokumenta.HeaderText = "Broj dokumenta";
            this.kULO_BrojDokumenta.Name = "kULO_BrojDokumenta";
            this.kULO_BrojDokumenta.Width = 120;
            // 
            // kULO_KMD_NazivZaglavljaPodatka
            // 
            this.kULO_KMD_NazivZaglavljaPodatka.DataPropertyName = "NazivZaglavljaPodatka";
            this.kULO_KMD_NazivZaglavljaPodatka.HeaderText = "Naziv zaglavlja podatka";
            this.kULO_KMD_NazivZaglavljaPodatka.Name = "kULO_KMD_NazivZaglavljaPodatka";
            this.kULO_KMD_NazivZaglavljaPodatka.Width = 120;
            // 
            // kULO_KMD_Podatak
            // 
            this.kULO_KMD_Podatak.DataPropertyName = "Podatak";
            this.kULO_KMD_Podatak.HeaderText = "Podatak";
            this.kULO_KMD_Podatak.Name = "kULO_KMD_Podatak";
            this.kULO_KMD_Podatak.Width = 120;
            // 
            // kULO_Naziv_OJ_Prijem
            // 
            this.kULO_Naziv_OJ_Prijem.DataPropertyName = "Naziv_OJ_Prijem";
            this.kULO_Naziv_OJ_Prijem.HeaderText = "Naziv OJ prijem";
            this.kULO_Naziv_OJ_Prijem.Name = "kULO_Naziv_OJ_Prijem";
            this.kULO_Naziv_OJ_Prijem.Width = 120;
            // 
            // kULO_Naziv_Posiljalac
            // 
            this.kULO_Naziv_Posiljalac.DataPropertyName = "Naziv_Posiljalac";
            this.kULO_Naziv_Posiljalac.HeaderText = "Naziv posiljalac";
            this.kULO_Naziv_Posiljalac.Name = "kULO_Naziv_Posiljalac";
            this.kULO_Naziv_Posiljalac.Width = 120;
            // 
            // kULO_Naziv_Status
            // 
            this.kULO_Naziv_Status.DataPropertyName = "Naziv_Status";
            this.kULO_Naziv_Status.HeaderText = "Naziv status";
            this.kULO_Naziv_Status.Name = "kULO_Naziv_Status";
            this.kULO_Naziv_Status.Width = 120;
            // 
            // kULO_Sifra_OJ_Prijem
            // 
            this.kULO_Sifra_OJ_Prijem.DataPropertyName = "Sifra_OJ_Prijem";
            this.kULO_Sifra_OJ_Prijem.HeaderText = "Sifra OJ prijem";
            this.kULO_Sifra_OJ_Prijem.Name = "kULO_Sifra_OJ_Prijem";
            this.kULO_Sifra_OJ_Prijem.Width = 120;
            // 
            // kULO_Sifra_Posiljalac
            // 
            this.kULO_Sifra_Posiljalac.DataPropertyName = "Sifra_Posiljalac";
            this.kULO_Sifra_Posiljalac.HeaderText = "Sifra posiljalac";
            this.kULO_Sifra_Posiljalac.Name = "kULO_Sifra_Posiljalac";
            this.kULO_Sifra_Posiljalac.Width = 120;
            // 
            // kIZO_ExternalID
            // 
            this.kIZO_ExternalID.DataPropertyName = "ExternalID";
            this.kIZO_ExternalID.HeaderText = "External ID";
            this.kIZO_ExternalID.Name = "kIZO_ExternalID";
            this.kIZO_ExternalID.Visible = false;
            this.kIZO_ExternalID.Width = 120;
            // 
            // kIZO_FK_Dokument
            // 
            this.kIZO_FK_Dokument.DataPropertyName = "FK_Dokument";
            this.kIZO_FK_Dokument.HeaderText = "FK dokument";
            this.kIZO_FK_Dokument.Name = "kIZO_FK_Dokument";
            this.kIZO_FK_Dokument.Visible = false;
            this.kIZO_FK_Dokument.Width = 120;
            // 
            // kIZO_FK_Header
            // 
            this.kIZO_FK_Header.DataPropertyName = "FK_Header";
            this.kIZO_FK_Header.HeaderText = "FK header";
            this.kIZO_FK_Header.Name = "kIZO_FK_Header";
            this.kIZO_FK_Header.Visible = false;
            this.kIZO_FK_Header.Width = 120;
            // 
            // kIZO_KMD_IsExpanded
            // 
            this.kIZO_KMD_IsExpanded.DataPropertyName = "IsExpanded";
            this.kIZO_KMD_IsExpanded.HeaderText = "Is expanded";
            this.kIZO_KMD_IsExpanded.Name = "kIZO_KMD_IsExpanded";
            this.kIZO_KMD_IsExpanded.Visible = false;
            this.kIZO_KMD_IsExpanded.Width = 30;
            // 
            // kIZO_KMD_TipReda
            // 
            this.kIZO_KMD_TipReda.DataPropertyName = "TipReda";
            this.kIZO_KMD_TipReda.HeaderText = "Tip reda";
            this.kIZO_KMD_TipReda.Name = "kIZO_KMD_TipReda";
            this.kIZO_KMD_TipReda.Visible = false;
            this.kIZO_KMD_TipReda.Width = 120;
            // 
            // kIZO_KMD_fk_NazivPodatka
            // 
            this.kIZO_KMD_fk_NazivPodatka.DataPropertyName = "fk_NazivPodatka";
            this.kIZO_KMD_fk_NazivPodatka.HeaderText = "Fk naziv podatka";
            this.kIZO_KMD_fk_NazivPodatka.Name = "kIZO_KMD_fk_NazivPodatka";
            this.kIZO_KMD_fk_NazivPodatka.Visible = false;
            this.kIZO_KMD_fk_NazivPodatka.Width = 120;
            // 
            // kIZO_KMD_fk_NazivZaglavljaPodatka
            // 
            this.kIZO_KMD_fk_NazivZaglavljaPodatka.DataPropertyName = "fk_NazivZaglavljaPodatka";
            this.kIZO_KMD_fk_NazivZaglavljaPodatka.HeaderText = "Fk naziv zaglavlja podatka";
            this.kIZO_KMD_fk_NazivZaglavljaPodatka.Name = "kIZO_KMD_fk_NazivZaglavljaPodatka";
            this.kIZO_KMD_fk_NazivZaglavljaPodatka.Visible = false;
            this.kIZO_KMD_fk_NazivZaglavljaPodatka.Width = 120;
            // 
            // kIZO_KMD_sort
            // 
            this.kIZO_KMD_sort.DataPropertyName = "sort";
            this.kIZO_KMD_sort.HeaderText = "Sort";
            this.kIZO_KMD_sort.Name = "kIZO_KMD_sort";
            this.kIZO_KMD_sort.Visible = false;
            this.kIZO_KMD_sort.Width = 120;
            // 
            // kIZO_StatusIdExt
            // 
            this.kIZO_StatusIdExt.DataPropertyName = "StatusIdExt";
            this.kIZO_StatusIdExt.HeaderText = "Status id ext";
            this.kIZO_StatusIdExt.Name = "kIZO_StatusIdExt";
            this.kIZO_StatusIdExt.Visible = false;
            this.kIZO_StatusIdExt.Width = 120;
            // 
            // kIZO_pk_id
            // 
            this.kIZO_pk_id.DataPropertyName = "pk_id";
            this.kIZO_pk_id.HeaderText = "Pk id";
            this.kIZO_pk_id.Name = "kIZO_pk_id";
            this.kIZO_pk_id.Visible = false;
            this.kIZO_pk_id.Width = 120;
            // 
            // kIZP_ExternalID
            // 
            this.kIZP_ExternalID.DataPropertyName = "ExternalID";
            this.kIZP_ExternalID.HeaderText = "External ID";
            this.kIZP_ExternalID.Name = "kIZP_ExternalID";
            this.kIZP_ExternalID.Visible = false;
            this.kIZP_ExternalID.Width = 120;
            // 
            // kIZP_FK_Dokument
            // 
            this.kIZP_FK_Dokument.DataPropertyName = "FK_Dokument";
            this.kIZP_FK_Dokument.HeaderText = "FK dokument";
            this.kIZP_FK_Dokument.Name = "kIZP_FK_Dokument";
            this.kIZP_FK_Dokument.Visible = false;
            this.kIZP_FK_Dokument.Width = 120;
            // 
            // kIZP_FK_Header
            // 
            this.kIZP_FK_Header.DataPropertyName = "FK_Header";
            this.kIZP_FK_Header.HeaderText = "FK header";
            this.kIZP_FK_Header.Name = "kIZP_FK_Header";
            this.kIZP_FK_Header.Visible = false;
            this.kIZP_FK_Header.Width = 120;
            // 
            // kIZP_KMD_TipReda
            // 
            this.kIZP_KMD_TipReda.DataPropertyName = "TipReda";
            this.kIZP_KMD_TipReda.HeaderText = "Tip reda";
            this.kIZP_KMD_TipReda.Name = "kIZP_KMD_TipReda";
            this.kIZP_KMD_TipReda.Visible = false;
            this.kIZP_KMD_TipReda.Width = 120;
            // 
            // kIZP_KMD_fk_NazivPodatka
            // 
            this.kIZP_KMD_fk_NazivPodatka.DataPropertyName = "fk_NazivPodatka";
            this.kIZP_KMD_fk_NazivPodatka.HeaderText = "Fk naziv podatka";
            this.kIZP_KMD_fk_NazivPodatka.Name = "kIZP_KMD_fk_NazivPodatka";
            this.kIZP_KMD_fk_NazivPodatka.Visible = false;
            this.kIZP_KMD_fk_NazivPodatka.Width = 120;
            // 
            // kIZP_KMD_fk_NazivZaglavljaPodatka
            // 
            this.kIZP_KMD_fk_NazivZaglavljaPodatka.DataPropertyName = "fk_NazivZaglavljaPodatka";
            this.kIZP_KMD_fk_NazivZaglavljaPodatka.HeaderText = "Fk naziv zaglavlja podatka";
            this.kIZP_KMD_fk_NazivZaglavljaPodatka.Name = "kIZP_KMD_fk_NazivZaglavljaPodatka";
            this.kIZP_KMD_fk_NazivZaglavljaPodatka.Visible = false;
            this.kIZP_KMD_fk_NazivZaglavljaPodatka.Width = 120;
            // 
            // kIZP_KMD_IsExpanded
            // 
            this.kIZP_KMD_IsExpanded.DataPropertyName = "IsExpanded";
            this.kIZP_KMD_IsExpanded.HeaderText = "Is expanded";
            this.kIZP_KMD_IsExpanded.Name = "kIZP_KMD_IsExpanded";
            this.kIZP_KMD_IsExpanded.Visible = false;
            this.kIZP_KMD_IsExpanded.Width = 30;
            // 
            // kIZP_KMD_sort
            // 
            this.kIZP_KMD_sort.DataPropertyName = "sort";
            this.kIZP_KMD_sort.HeaderText = "Sort";
            this.kIZP_KMD_sort.Name = "kIZP_KMD_sort";
            this.kIZP_KMD_sort.Visible = false;
            this.kIZP_KMD_sort.Width = 120;
            // 
            // kIZP_StatusIdExt
            // 
            this.kIZP_StatusIdExt.DataPropertyName = "StatusIdExt";
            this.kIZP_StatusIdExt.HeaderText = "Status id ext";
            this.kIZP_StatusIdExt.Name = "kIZP_StatusIdExt";
            this.kIZP_StatusIdExt.Visible = false;
            this.kIZP_StatusIdExt.Width = 120;
            // 
            // kULO_BrojPriloga
            // 
            this.kULO_BrojPriloga.DataPropertyName = "BrojPriloga";
            this.kULO_BrojPriloga.HeaderText = "Broj priloga";
            this.kULO_BrojPriloga.Name = "kULO_BrojPriloga";
            this.kULO_BrojPriloga.Visible = false;
            this.kULO_BrojPriloga.Width = 120;
            // 
            // kULO_ExternalID
            // 
            this.kULO_ExternalID.DataPropertyName = "ExternalID";
            this.kULO_ExternalID.HeaderText = "External ID";
            this.kULO_ExternalID.Name = "kULO_ExternalID";
            this.kULO_ExternalID.Visible = false;
            this.kULO_ExternalID.Width = 120;
            // 
            // kULO_FK_Dokument
            // 
            this.kULO_FK_Dokument.DataPropertyName = "FK_Dokument";
            this.kULO_FK_Dokument.HeaderText = "FK dokument";
            this.kULO_FK_Dokument.Name = "kULO_FK_Dokument";
            this.kULO_FK_Dokument.Visible = false;
            this.kULO_FK_Dokument.Width = 120;
            // 
            // kULO_FK_Header
            // 
            this.kULO_FK_Header.DataPropertyName = "FK_Header";
            this.kULO_FK_Header.HeaderText = "FK header";
            this.kULO_FK_Header.Name = "kULO_FK_Header";
            this.kULO_FK_Header.Visible = false;
            this.kULO_FK_Header.Width = 120;
            // 
            // kULO_FK_Status
            // 
            this.kULO_FK_Status.DataPropertyName = "FK_Status";
            this.kULO_FK_Status.HeaderText = "FK status";
            this.kULO_FK_Status.Name = "kULO_FK_Status";
            this.kULO_FK_Status.Visible = false;
            this.kULO_FK_Status.Width = 120;
            // 
            // kULO_GuidDokumenta
            // 
            this.kULO_GuidDokumenta.DataPropertyName = "GuidDokumenta";
            this.kULO_GuidDokumenta.HeaderText = "Guid dokumenta";
            this.kULO_GuidDokumenta.Name = "kULO_GuidDokumenta";
            this.kULO_GuidDokumenta.Visible = false;
            this.kULO_GuidDokumenta.Width = 120;
            // 
            // kULO_KMD_TipReda
            // 
            this.kULO_KMD_TipReda.DataPropertyName = "TipReda";
            this.kULO_KMD_TipReda.HeaderText = "Tip reda";
            this.kULO_KMD_TipReda.Name = "kULO_KMD_TipReda";
            this.kULO_KMD_TipReda.Visible = false;
            this.kULO_KMD_TipReda.Width = 120;
            // 
            // kULO_KMD_HasDetails
            // 
            this.kULO_KMD_HasDetails.DataPropertyName = "HasDetails";
            this.kULO_KMD_HasDetails.HeaderText = "Has details";
            this.kULO_KMD_HasDetails.Name = "kULO_KMD_HasDetails";
            this.kULO_KMD_HasDetails.Width = 30;
            // 
            // kULO_KMD_NazivPodatka
            // 
            this.kULO_KMD_NazivPodatka.DataPropertyName = "NazivPodatka";
            this.kULO_KMD_NazivPodatka.HeaderText = "Naziv podatka";
            this.kULO_KMD_NazivPodatka.Name = "kULO_KMD_NazivPodatka";
            this.kULO_KMD_NazivPodatka.Width = 120;
            // 
            // kULO_KMD_IsExpanded
            // 
            this.kULO_KMD_IsExpanded.DataPropertyName = "IsExpanded";
            this.kULO_KMD_IsExpanded.HeaderText = "Is expanded";
            this.kULO_KMD_IsExpanded.Name = "kULO_KMD_IsExpanded";
            this.kULO_KMD_IsExpanded.Visible = false;
            this.kULO_KMD_IsExpanded.Width = 30;
            // 
            // kULO_KMD_sort
            // 
            this.kULO_KMD_sort.DataPropertyName = "sort";
            this.kULO_KMD_sort.HeaderText = "Sort";
            this.kULO_KMD_sort.Name = "kULO_KMD_sort";
            this.kULO_KMD_sort.Visible = false;
            this.kULO_KMD_sort.Width = 120;
            // 
            // kULO_StatusIdExt
            // 
            this.kULO_StatusIdExt.DataPropertyName = "StatusIdExt";
            this.kULO_StatusIdExt.HeaderText = "Status id ext";
            this.kULO_StatusIdExt.Name = "kULO_StatusIdExt";
            this.kULO_StatusIdExt.Visible = false;
            this.kULO_StatusIdExt.Width = 120;
            // 
            // EpH_eOtpremnica
            // 
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.SPLT_MAIN);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 760);
            this.Name = "EpH_eOtpremnica";
            this.Text = "EpH_eOtpremnica";
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.TLP_AKCIJE.ResumeLayout(false);
            this.panAKCIJE.ResumeLayout(false);
            this.panMoveButtons.ResumeLayout(false);
            this.panActionButtons.ResumeLayout(false);
            this.STATUS_USER_MAIN.ResumeLayout(false);
            this.TAB_CTRL_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.molimSacekajte1)).EndInit();
            this.TP_IZLAZNE_OTP.ResumeLayout(false);
            this.TP_IZLAZNE_PRI.ResumeLayout(false);
            this.TP_ULAZNE_OTP.ResumeLayout(false);
            this.TP_ULAZNE_PRI.ResumeLayout(false);
            this.SPLT_IZO.Panel1.ResumeLayout(false);
            this.SPLT_IZO.Panel2.ResumeLayout(false);
            this.SPLT_IZO.ResumeLayout(false);
            this.panFilter_IZO.ResumeLayout(false);
            this.TAB_CTRL_IZO.ResumeLayout(false);
            this.TP_TABELA_IZO.ResumeLayout(false);
            this.TP_DETALJI_IZO.ResumeLayout(false);
            this.TAB_CTRL_IZO_DET.ResumeLayout(false);
            this.SPLT_IZP.Panel1.ResumeLayout(false);
            this.SPLT_IZP.Panel2.ResumeLayout(false);
            this.SPLT_IZP.ResumeLayout(false);
            this.panFilter_IZP.ResumeLayout(false);
            this.TAB_CTRL_IZP.ResumeLayout(false);
            this.TP_TABELA_IZP.ResumeLayout(false);
            this.TP_DETALJI_IZP.ResumeLayout(false);
            this.TAB_CTRL_IZP_DET.ResumeLayout(false);
            this.SPLT_ULO.Panel1.ResumeLayout(false);
            this.SPLT_ULO.Panel2.ResumeLayout(false);
            this.SPLT_ULO.ResumeLayout(false);
            this.panFilter_ULO.ResumeLayout(false);
            this.TAB_CTRL_ULO.ResumeLayout(false);
            this.TP_TABELA_ULO.ResumeLayout(false);
            this.TP_DETALJI_ULO.ResumeLayout(false);
            this.TAB_CTRL_ULO_DET.ResumeLayout(false);
            this.SPLT_ULP.Panel1.ResumeLayout(false);
            this.SPLT_ULP.Panel2.ResumeLayout(false);
            this.SPLT_ULP.ResumeLayout(false);
            this.panFilter_ULP.ResumeLayout(false);
            this.TAB_CTRL_ULP.ResumeLayout(false);
            this.TP_TABELA_ULP.ResumeLayout(false);
            this.TP_DETALJI_ULP.ResumeLayout(false);
            this.TAB_CTRL_ULP_DET.ResumeLayout(false);
            this.TLP_DATUMI_IZO_FLT.ResumeLayout(false);
            this.TLP_SERVICE_STATE.ResumeLayout(false);
            this.TLP_DATUMI_IZP_FLT.ResumeLayout(false);
            this.TLP_DATUMI_ULO_FLT.ResumeLayout(false);
            this.TLP_DATUMI_ULP_FLT.ResumeLayout(false);
            this.panUtil_DGV_IZO.ResumeLayout(false);
            this.panDGV_IZO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZO)).EndInit();
            this.TLP_Util_IZO.ResumeLayout(false);
            this.panUcitani_DGV_IZO.ResumeLayout(false);
            this.panUtil_DGV_IZP.ResumeLayout(false);
            this.panDGV_IZP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZP)).EndInit();
            this.TLP_Util_IZP.ResumeLayout(false);
            this.panUcitani_DGV_IZP.ResumeLayout(false);
            this.panUtil_DGV_ULO.ResumeLayout(false);
            this.panDGV_ULO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULO)).EndInit();
            this.TLP_Util_ULO.ResumeLayout(false);
            this.panUcitani_DGV_ULO.ResumeLayout(false);
            this.panUtil_DGV_ULP.ResumeLayout(false);
            this.panDGV_ULP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULP)).EndInit();
            this.TLP_Util_ULP.ResumeLayout(false);
            this.panUcitani_DGV_ULP.ResumeLayout(false);
            this.TP_IZO_DET_0.ResumeLayout(false);
            this.TP_IZO_DET_1.ResumeLayout(false);
            this.TP_IZO_DET_2.ResumeLayout(false);
            this.TP_IZO_DET_3.ResumeLayout(false);
            this.TP_IZO_DET_4.ResumeLayout(false);
            this.TP_IZO_DET_5.ResumeLayout(false);
            this.panLOC_DGV_IZO_KON.ResumeLayout(false);
            this.panDGV_IZO_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZO_KON)).EndInit();
            this.TLP_Util_DGV_IZO_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MD_IZO_KON)).EndInit();
            this.panDGV_ATT_IZO_DET_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ATT_IZO_DET_1)).EndInit();
            this.panPosiljalac_IZO_DET_2.ResumeLayout(false);
            this.panPrimalac_IZO_DET_2.ResumeLayout(false);
            this.panAdrOtp_IZO_DET_2.ResumeLayout(false);
            this.panAdrOdr_IZO_DET_2.ResumeLayout(false);
            this.TLP_NacinOtpreme_IZO_DET_3.ResumeLayout(false);
            this.panUtovarIstovar_IZO_DET_3.ResumeLayout(false);
            this.panDGV_FAZ_IZO_DET_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_FAZ_IZO_DET_3)).EndInit();
            this.panLicnaDostavaPreuzimanje_IZO_DET_3.ResumeLayout(false);
            this.panMestoUtuvara_IZO_DET_3.ResumeLayout(false);
            this.panMestoIstovara_IZO_DET_3.ResumeLayout(false);
            this.panUtil_DGV_IZO_KON_ART_4.ResumeLayout(false);
            this.panDGV_IZO_KON_ART_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZO_KON_ART_4)).EndInit();
            this.TLP_Util_DGV_IZO_KON_ART_4.ResumeLayout(false);
            this.panUcitani_DGV_IZO_KON_ART_4.ResumeLayout(false);
            this.TLP_NacinOtpreme_IZO_DET_5.ResumeLayout(false);
            this.panUtovarIstovar_IZO_DET_5.ResumeLayout(false);
            this.panDGV_OPM_IZO_DET_5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_OPM_IZO_DET_5)).EndInit();
            this.panOpis_OM_IZO_DET_5.ResumeLayout(false);
            this.panKomentar_OM_IZO_DET_5.ResumeLayout(false);
            this.TP_IZP_DET_0.ResumeLayout(false);
            this.TP_IZP_DET_4.ResumeLayout(false);
            this.panLOC_DGV_IZP_KON.ResumeLayout(false);
            this.panDGV_IZP_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZP_KON)).EndInit();
            this.TLP_Util_DGV_IZP_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MD_IZP_KON)).EndInit();
            this.panUtil_DGV_IZP_KON_ART_1.ResumeLayout(false);
            this.panDGV_IZP_KON_ART_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZP_KON_ART_1)).EndInit();
            this.TLP_Util_DGV_IZP_KON_ART_1.ResumeLayout(false);
            this.panUcitani_DGV_IZP_KON_ART_1.ResumeLayout(false);
            this.TP_ULO_DET_0.ResumeLayout(false);
            this.TP_ULO_DET_1.ResumeLayout(false);
            this.panLOC_DGV_ULO_KON.ResumeLayout(false);
            this.panDGV_ULO_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULO_KON)).EndInit();
            this.TLP_Util_DGV_ULO_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MD_ULO_KON)).EndInit();
            this.TP_ULP_DET_0.ResumeLayout(false);
            this.TP_ULP_DET_1.ResumeLayout(false);
            this.panLOC_DGV_ULP_KON.ResumeLayout(false);
            this.panDGV_ULP_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULP_KON)).EndInit();
            this.TLP_Util_DGV_ULP_KON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MD_ULP_KON)).EndInit();
            this.panUtil_DGV_ULO_KON_ART_1.ResumeLayout(false);
            this.panDGV_ULO_KON_ART_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULO_KON_ART_1)).EndInit();
            this.TLP_Util_DGV_ULO_KON_ART_1.ResumeLayout(false);
            this.panUcitani_DGV_ULO_KON_ART_1.ResumeLayout(false);
            this.panUtil_DGV_ULP_KON_ART_1.ResumeLayout(false);
            this.panDGV_ULP_KON_ART_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ULP_KON_ART_1)).EndInit();
            this.TLP_Util_DGV_ULP_KON_ART_1.ResumeLayout(false);
            this.panUcitani_DGV_ULP_KON_ART_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BS_KONK_IZO)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private evveVel.EpH_CheckBox chkRobaTreceStrane_IZO_DET_1;
        private evveVel.EpDGV_CheckBoxColumn kIZO_Oznaci;
        private evveVel.EpDGV_TextBoxColumn kIZO_AdresaOdredista;
        private evveVel.EpDGV_TextBoxColumn kIZO_Alfa_Sifra_VSL;
        private evveVel.EpDGV_TextBoxColumn kIZO_BrojDokumenta;
        private evveVel.EpDGV_CheckBoxColumn kIZO_DaLiDokumentSadrziSEOPPodatke;
        private evveVel.EpDGV_CheckBoxColumn kIZO_KMD_HasDetails;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_NazivPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_NazivZaglavljaPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_Podatak;
        private evveVel.EpDGV_TextBoxColumn kIZO_Naziv_OJ_Otpreme;
        private evveVel.EpDGV_TextBoxColumn kIZO_Naziv_Primalac;
        private evveVel.EpDGV_TextBoxColumn kIZO_Naziv_Status;
        private evveVel.EpDGV_TextBoxColumn kIZO_Naziv_VSL;
        private evveVel.EpDGV_CheckBoxColumn kIZO_OpasneMaterije;
        private evveVel.EpDGV_CheckBoxColumn kIZO_PovratRobe;
        private evveVel.EpDGV_CheckBoxColumn kIZO_RobaTreceStrane;
        private evveVel.EpDGV_CheckBoxColumn kIZO_Storniran;
        private evveVel.EpDGV_TextBoxColumn kIZO_VoznjaZapoceta;
        private evveVel.EpDGV_TextBoxColumn kIZP_BrojDokumenta;
        private evveVel.EpDGV_CheckBoxColumn kIZP_KMD_HasDetails;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_NazivPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_NazivZaglavljaPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_Podatak;
        private evveVel.EpDGV_CheckBoxColumn kIZP_Storniran;
        private evveVel.EpDGV_CheckBoxColumn kIZP_Oznaci;
        private evveVel.EpDGV_CheckBoxColumn kULO_Oznaci;
        private evveVel.EpDGV_TextBoxColumn kULO_BrojDokumenta;
        private evveVel.EpDGV_TextBoxColumn kULO_KMD_NazivZaglavljaPodatka;
        private evveVel.EpDGV_TextBoxColumn kULO_KMD_Podatak;
        private evveVel.EpDGV_TextBoxColumn kULO_Naziv_OJ_Prijem;
        private evveVel.EpDGV_TextBoxColumn kULO_Naziv_Posiljalac;
        private evveVel.EpDGV_TextBoxColumn kULO_Naziv_Status;
        private evveVel.EpDGV_TextBoxColumn kULO_Sifra_OJ_Prijem;
        private evveVel.EpDGV_TextBoxColumn kULO_Sifra_Posiljalac;
        private evveVel.EpDGV_TextBoxColumn kIZO_ExternalID;
        private evveVel.EpDGV_TextBoxColumn kIZO_FK_Dokument;
        private evveVel.EpDGV_TextBoxColumn kIZO_FK_Header;
        private evveVel.EpDGV_CheckBoxColumn kIZO_KMD_IsExpanded;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_TipReda;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_fk_NazivPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_fk_NazivZaglavljaPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZO_KMD_sort;
        private evveVel.EpDGV_TextBoxColumn kIZO_StatusIdExt;
        private evveVel.EpDGV_TextBoxColumn kIZO_pk_id;
        private evveVel.EpDGV_TextBoxColumn kIZP_ExternalID;
        private evveVel.EpDGV_TextBoxColumn kIZP_FK_Dokument;
        private evveVel.EpDGV_TextBoxColumn kIZP_FK_Header;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_TipReda;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_fk_NazivPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_fk_NazivZaglavljaPodatka;
        private evveVel.EpDGV_CheckBoxColumn kIZP_KMD_IsExpanded;
        private evveVel.EpDGV_TextBoxColumn kIZP_KMD_sort;
        private evveVel.EpDGV_TextBoxColumn kIZP_StatusIdExt;
        private evveVel.EpDGV_TextBoxColumn kULO_BrojPriloga;
        private evveVel.EpDGV_TextBoxColumn kULO_ExternalID;
        private evveVel.EpDGV_TextBoxColumn kULO_FK_Dokument;
        private evveVel.EpDGV_TextBoxColumn kULO_FK_Header;
        private evveVel.EpDGV_TextBoxColumn kULO_FK_Status;
        private evveVel.EpDGV_TextBoxColumn kULO_GuidDokumenta;
        private evveVel.EpDGV_TextBoxColumn kULO_KMD_TipReda;
        private evveVel.EpDGV_CheckBoxColumn kULO_KMD_HasDetails;
        private evveVel.EpDGV_TextBoxColumn kULO_KMD_NazivPodatka;
        private evveVel.EpDGV_CheckBoxColumn kULO_KMD_IsExpanded;
        private evveVel.EpDGV_TextBoxColumn kULO_KMD_sort;
        private evveVel.EpDGV_TextBoxColumn kULO_StatusIdExt;
        private evveVel.EpDGV_CheckBoxColumn kULO_ART_Oznaci;
        private evveVel.EpDGV_CheckBoxColumn kULP_Oznaci;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_GTIN;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_fk_JM;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_fk_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_fk_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_fk_artikla;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_fk_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_kolicina;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_nazivSifraRobneMarke;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_naziv_JM;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_naziv_artikla;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_pk_id;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_sifra_JM;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_sifra_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_sifra_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_sifra_artikla;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_sifra_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kIZO_ART_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_Encoding;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_MimeCode;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_Naziv;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_Podatak;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_RedniBroj;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_TipPodatka;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_fk_attachment;
        private evveVel.EpDGV_TextBoxColumn kIZO_ATT_pk_id;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_AdresaPrevoznika;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_BrojLicnogDokumenta;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_EmailVozaca;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_GradPrevoznika;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_ImePrezimeVozaca;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_JBKJS_Prevoznika;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_MaticniBrojPrevoznika;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_NazivMestoIsporuke;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_NazivMestoUtovara;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_NazivPrevoznika;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_PIB_Prevoznika;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_RegistarskiBrojVozila;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_TelefonVozaca;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_fk_fazaOtpreme;
        private evveVel.EpDGV_TextBoxColumn kIZO_FAZ_pk_id;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_Komentar;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_Naziv;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_Opis;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_pk_id;
        private evveVel.EpDGV_TextBoxColumn kIZO_OPM_rb;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_GTIN;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_GTIN_xml;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_fk_JM;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_fk_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_fk_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_fk_artikla;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_fk_stavke;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_fk_tipPakovanja;
        private evveVel.EpDGV_CheckBoxColumn kULO_ART_isReadonly;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_kolicina;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_nazivSifraRobneMarke;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_naziv_JM;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_naziv_JM_xml;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_naziv_artikla;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_naziv_artikla_xml;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_pk_id;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_primljeno;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_pristigla_kolicina;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_sifra_JM;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_sifra_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_sifra_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_sifra_artikla;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_sifra_artikla_xml;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_sifra_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kULO_ART_vraceno;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_GTIN;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_GTIN_xml;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_fk_JM;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_fk_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_fk_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_fk_artikla;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_fk_stavke;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_fk_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_kolicina;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_nazivSifraRobneMarke;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_naziv_JM;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_naziv_JM_xml;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_naziv_artikla;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_naziv_artikla_xml;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_pk_id;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_primljeno;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_pristigla_kolicina;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_sifra_JM;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_sifra_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_sifra_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_sifra_artikla;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_sifra_artikla_xml;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_sifra_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kULP_ART_vraceno;
        private evveVel.EpDGV_TextBoxColumn kULP_AdresaOdredista;
        private evveVel.EpDGV_TextBoxColumn kULP_AdresaOtpreme;
        private evveVel.EpDGV_TextBoxColumn kULP_BrojDokumenta;
        private evveVel.EpDGV_TextBoxColumn kULP_BrojOtpremnice;
        private evveVel.EpDGV_TextBoxColumn kULP_BrojStavkiUDokumentu;
        private evveVel.EpDGV_TextBoxColumn kULP_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kULP_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kULP_DatumDokumenta;
        private evveVel.EpDGV_TextBoxColumn kULP_DatumFizickogPrijema;
        private evveVel.EpDGV_TextBoxColumn kULP_DatumOtpremnice;
        private evveVel.EpDGV_CheckBoxColumn kULP_KMD_HasDetails;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_NazivPodatka;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_NazivZaglavljaPodatka;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_Podatak;
        private evveVel.EpDGV_CheckBoxColumn kULP_KMD_readonly;
        private evveVel.EpDGV_CheckBoxColumn kULP_KMD_visible;
        private evveVel.EpDGV_TextBoxColumn kULP_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kULP_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kULP_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kULP_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kULP_Napomena;
        private evveVel.EpDGV_TextBoxColumn kULP_NapomenaAdresaOdredista;
        private evveVel.EpDGV_TextBoxColumn kULP_Naziv_OJ_Prijem;
        private evveVel.EpDGV_TextBoxColumn kULP_Naziv_Posiljalac;
        private evveVel.EpDGV_TextBoxColumn kULP_Naziv_Status;
        private evveVel.EpDGV_TextBoxColumn kULP_Naziv_Status_Hubie;
        private evveVel.EpDGV_TextBoxColumn kULP_PlaniraniDatumOtpremePocetak;
        private evveVel.EpDGV_TextBoxColumn kULP_PlaniraniDatumOtpremeZavrsetak;
        private evveVel.EpDGV_TextBoxColumn kULP_SifraObjektaPrijem;
        private evveVel.EpDGV_TextBoxColumn kULP_Sifra_OJ_Prijem;
        private evveVel.EpDGV_TextBoxColumn kULP_Sifra_Posiljalac;
        private evveVel.EpDGV_TextBoxColumn kULP_StvarniDatumOtpreme;
        private evveVel.EpDGV_TextBoxColumn kULP_postojiRazlikaUKolicinama;
        private evveVel.EpDGV_TextBoxColumn kULP_BrojPriloga;
        private evveVel.EpDGV_TextBoxColumn kULP_ExternalID;
        private evveVel.EpDGV_TextBoxColumn kULP_FK_Dokument;
        private evveVel.EpDGV_TextBoxColumn kULP_FK_Header;
        private evveVel.EpDGV_TextBoxColumn kULP_FK_OJ_Prijem;
        private evveVel.EpDGV_TextBoxColumn kULP_FK_Posiljalac;
        private evveVel.EpDGV_TextBoxColumn kULP_FK_Status;
        private evveVel.EpDGV_TextBoxColumn kULP_FK_Status_Hubie;
        private evveVel.EpDGV_TextBoxColumn kULP_GuidDokumenta;
        private evveVel.EpDGV_CheckBoxColumn kULP_KMD_IsExpanded;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_TipReda;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_fk_NazivPodatka;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_fk_NazivZaglavljaPodatka;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_pk_id;
        private evveVel.EpDGV_TextBoxColumn kULP_KMD_sort;
        private evveVel.EpDGV_TextBoxColumn kULP_StatusIdExt;
        private evveVel.EpDGV_TextBoxColumn kULP_fk_Zaglavlje;
        private evveVel.EpDGV_TextBoxColumn kULP_pk_id;
    }
}
