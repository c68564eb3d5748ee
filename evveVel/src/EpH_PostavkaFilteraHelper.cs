/*
 * Saves and restores named sets of filter-control values for a form. It reads the filter panel's
 * controls into a list of name and value pairs and keeps every set for the current user and form
 * in one list, grouped by context index. When a set is chosen, it writes the stored values back
 * into the controls. EndInit picks the active context, which is a panel plus a split button, and
 * hooks the owner form's events. Assigning the button's context menu then builds the menu and
 * loads the sets from the database. When the form closes or the application exits, changed sets
 * are written back through a stored procedure and the handlers are detached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using BibliotekaKlasa;
using Albeno.Forme;
using static Europos.Init;
using Albeno.Controls;
using Albeno.Windows.Controls.GalromexDialogs;
using GalromexDialogs = Albeno.Windows.Controls.GalromexDialogs;
using System.Xml.Serialization;
using System.Drawing;
using Albeno.Windows.Controls;
using BazneKlase;
using System.Globalization;
using EpControls;
using EpControls.Data;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace evveVel
{
    /// <summary>
    /// A designer component that links one owner form with one or more filter contexts. Only one
    /// context is active at a time, and EpH_ActivateContext switches between them. The menu built
    /// on the active context's split button is the only user interface. Each saved set appears as
    /// an item in the submenu podmeni. The item that is checked, which is the default set, counts
    /// as the current set.
    /// </summary>
    [DefaultProperty("XFilterPanel")]
    public class EpH_PostavkaFilteraHelper : System.ComponentModel.Component, ISupportInitialize
    {
        #region Fields
        /// <summary>
        /// Set to true at the end of EpH_DetachEvents. After that, EpH_TrySaveChanges and
        /// EpH_DetachEvents return at once. So when FormClosed is followed by ApplicationExit, the
        /// sets are saved and the handlers removed only once.
        /// </summary>
        private bool _disposed;

        #region EpH_EventHandlers

        /// <summary>
        /// Backing delegates for the five public events. The events expose them through explicit
        /// add and remove accessors. Each On... method below calls its delegate only when at least
        /// one handler is attached, so with no subscriber the default behaviour runs.
        /// </summary>
        private EpH_Ad_HocControlEventHandler EpH_Ad_Hoc_ControlProcessingEvent;
        private EpH_FilterContextInitEventHandler EpH_FilterContextInit_CustomPodesavanjeEvent;
        private EpH_GetGridViewEventHandler EpH_GetGridViewPostavkaEvent;
        private EpH_SetGridViewEventHandler EpH_SetGridViewPostavkaEvent;
        private EpH_AfterFilterPostavkaUcitanaEventHandler EpH_AfterFilterPostavkaUcitanaEvent;

        #endregion

        #region Private Fields

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose. No child components are added to
        /// it in this class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Root control of the active context. The whole read and write of control values starts
        /// here. EndInit and EpH_ActivateContext replace it. While it is null, loading returns
        /// early and EpH_SaveFilterSet returns null.
        /// </summary>
        private Control EpH_XFilterPanel;
        private EpH_SplitButton EpH_XPrimeniFilterButton;
        /// <summary>
        /// Assigned through XOwner, which also refreshes CurrentFormPodaci. EndInit does nothing
        /// while this is null, so the owner must be set before the designer calls EndInit.
        /// </summary>
        private Albeno.Forme.BaznaFormaApstract xOwner = null;
        private bool EpH_XSacuvajDatume;
        /// <summary>
        /// Its CurrentFormID is the form key for three things: loading sets
        /// (sp_PagePostavkaFiltera), saving them (sp_InsUpdDelPostavkaFiltera) and stamping each
        /// newly created set.
        /// </summary>
        public FormaPodaci CurrentFormPodaci = new FormaPodaci();
        /// <summary>
        /// All contexts known to the helper. EndInit clears it and lets the
        /// EpH_FilterContextInit_CustomPodesavanje handlers fill it.
        /// </summary>
        private List<EpH_FilterContext> xFilterContext = new List<EpH_FilterContext>();
        /// <summary>
        /// Every set loaded for the active user and owner form, across all contexts. Its IsChanged
        /// flag decides whether anything is written on close or exit. Menu actions add sets to it
        /// and remove sets from it directly.
        /// </summary>
        [Category("AlbeNo")]
        [Description("Lista postavki svih konteksta koji postoje na komponenti.")]
        [Browsable(false)]
        private EpH_ListaPostavkiFiltera LISTA_POSTAVKI_FULL = new EpH_ListaPostavkiFiltera();
        /// <summary>
        /// The slice of LISTA_POSTAVKI_FULL that matches the active context index.
        /// EpH_Set_XCurrentContext_Postavka recomputes it. It drives the submenu contents, the
        /// visibility of the menu items in Opening, and which set counts as default in Shown and in
        /// EpH_UcitajDefaultPostavka.
        /// </summary>
        [Category("AlbeNo")]
        [Description("Lista postavki trenutno izabranog konteksta komponente.")]
        [Browsable(false)]
        private List<EpH_PostavkaFiltera> XCurrentContext_Postavka = new List<EpH_PostavkaFiltera>();
        /// <summary>
        /// Submenu created in EpH_SetupPrimeniFilterButton. It holds fixed edit and delete
        /// commands, headers, and one item per saved set. It is null until the context menu is
        /// assigned, and the methods that use it either check for null or catch the exception.
        /// </summary>
        private EpH_ContextStripMenuItem podmeni = null;
        /// <summary>
        /// Written by the MouseDown handlers, which run before Click. The click handler uses it to
        /// tell a left click, which loads a set, from a right click, which deletes one. The
        /// read-only handler writes None for anything but a left click, so a right click on another
        /// user's public set does nothing.
        /// </summary>
        private MouseButtons lastMouseButton = MouseButtons.None;
        private EpH_FilterContext xCurrentContext;
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Only creates the component container. All real setup waits for EndInit, because the
        /// owner, panel and button are assigned as properties afterwards.
        /// </summary>
        public EpH_PostavkaFilteraHelper()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the helper to the designer's container so it is disposed together with the form
        /// that owns that container.
        /// </summary>
        public EpH_PostavkaFilteraHelper(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Properties

        [Description("Panel na kome se nalaze kontole koje se koriste za filtriranje podataka.")]
        [Browsable(true)]
        [Category("AlbeNo")]
        public Control XFilterPanel
        {
            get { return EpH_XFilterPanel; }
            set { EpH_XFilterPanel = value; }
        }

        [Browsable(true)]
        [Category("AlbeNo")]
        [Description("Button na koje ce se dodati i sacuvane postavke filtera. Trebalo bi da to bude button na kome se nalaze akcije koje se odnose na filter Osveci prikaz/ primeni filter i Default filter ...")]
        public EpH_SplitButton XPrimeniFilterButton
        {
            get { return EpH_XPrimeniFilterButton; }
            set { EpH_XPrimeniFilterButton = value; }
        }

        [Category("AlbeNo")]
        [Browsable(true)]
        [Description("Forma na kojoj se nalazi filter cije postavke zelimo da sacuvamo.")]
        public Albeno.Forme.BaznaFormaApstract XOwner
        {
            get
            {
                return xOwner;
            }
            set
            {
                // Besides storing the form, the setter passes it to CurrentFormPodaci. That way
                // CurrentFormID is already set when the sets are loaded while the menu is built.
                xOwner = value;
                SetOwnerForm(value);
            }
        }

        private void SetOwnerForm(Albeno.Forme.BaznaFormaApstract value)
        {
            CurrentFormPodaci.SetFormaPodaci(value);
        }

        /// <summary>
        /// Read only in EpH_GetValuesRecursive. When false, EpH_TextBoxGlobal controls of date or
        /// time type and EpH_DateTimePicker controls in Date mode are left out of a saved set.
        /// Loading that set then leaves those controls as they are. Pickers in Time mode are always
        /// saved.
        /// </summary>
        [Browsable(true)]
        [Description("Ako je true, vrednosti EpH_DateTimePicker i EpH_TextBoxGlobal datumskog tipa se cuvaju u postavci filtera. Default je false.")]
        [Category("AlbeNo")]
        public bool XSacuvajDatume
        {
            get { return EpH_XSacuvajDatume; }
            set { EpH_XSacuvajDatume = value; }
        }

        [Category("AlbeNo")]
        [Description("Lista konteksta dostupnih za ovu komponentu.")]
        [Browsable(false)]
        private List<EpH_FilterContext> XFilterContext
        {
            get { return xFilterContext; }
            set { xFilterContext = value; }
        }

        [Category("AlbeNo")]
        [Description("Trenutno izabrani kontekst komponente.")]
        [Browsable(false)]
        private EpH_FilterContext XCurrentContext
        {
            get => xCurrentContext;
            set => xCurrentContext = value;
        }

        /// <summary>
        /// Recomputed on every read from the checked set item in podmeni. When no item is checked,
        /// it returns a new, empty EpH_PostavkaFiltera rather than null.
        /// </summary>
        [Category("AlbeNo")]
        [Description("Trenutno izabrana postavka filtera.")]
        [Browsable(false)]
        private EpH_PostavkaFiltera XCurrentFilterPostavka
        {
            get
            {
                return EpH_Get_XCurrentPostavka();
            }
        }
        #endregion

        #region Events

        #region EpH_Ad_Hoc_ControlProcessingEvent
        /// <summary>
        /// Obrada Ad_hoc (za ovu priliku formiranih kompozitnih panela (sa vise kontrola)
        /// </summary>
        [Category("AlbeNo Events")]
        [Description("Obrada Ad_hoc (za ovu priliku formiranih kompozitnih panela (sa vise kontrola)")]
        public event EpH_Ad_HocControlEventHandler EpH_Ad_Hoc_ControlProcessing
        {
            add
            {
                EpH_Ad_Hoc_ControlProcessingEvent += value;
            }
            remove
            {
                EpH_Ad_Hoc_ControlProcessingEvent -= value;
            }
        }

        /// <summary>
        /// Raised from EpH_SetAd_HocControl for each container control that has children. A handler
        /// can set XHandled and XValue to store one value for the whole container instead of
        /// letting the helper recurse into its children.
        /// </summary>
        protected virtual void OnEpH_Ad_Hoc_ControlProcessing(EpH_Ad_HocControlEventArgs e)
        {
            if (EpH_Ad_Hoc_ControlProcessingEvent != null)
            {
                EpH_Ad_Hoc_ControlProcessingEvent(this, e);
            }
        }
        #endregion

        #region EpH_FilterContextInit_CustomPodesavanjeEvent
        [Category("AlbeNo Events")]
        [Description("Akcije nad svim kontrolama filtera moguce je (ukoliko za to postoji potreba) izvrsiti posle automatskog dodavanja postavke filtera u formi na kojoj se potpise ovaj event." +
            "Event se uvek ispaljuje posle automatskog dodavanja.")]
        public event EpH_FilterContextInitEventHandler EpH_FilterContextInit_CustomPodesavanje
        {
            add
            {
                EpH_FilterContextInit_CustomPodesavanjeEvent += (value);
            }
            remove
            {
                EpH_FilterContextInit_CustomPodesavanjeEvent -= (value);
            }
        }

        /// <summary>
        /// Raised in EndInit with the freshly cleared context list. Handlers add their contexts to
        /// it. If none is added, EndInit builds one context from the designer-assigned panel and
        /// button.
        /// </summary>
        protected virtual void OnEpH_FilterContextInit_CustomPodesavanje(EpH_FilterContextInitEventArgs e)
        {
            if (EpH_FilterContextInit_CustomPodesavanjeEvent != null)
            {
                EpH_FilterContextInit_CustomPodesavanjeEvent(this, e);
            }
        }
        #endregion

        #region EpH_GetGridViewPostavkaEvent
        [Category("AlbeNo Events")]
        [Description("Omogucava formi da preda tacan DataView za konkretan DataGridView pri cuvanju postavke filtera. Forma setuje e.XDataView za grid koji prepozna po e.XGrid.Name. Ako forma ne postavi e.XDataView, koristi se automatski fallback.")]
        public event EpH_GetGridViewEventHandler EpH_GetGridViewPostavka
        {
            add
            {
                EpH_GetGridViewPostavkaEvent += (value);
            }
            remove
            {
                EpH_GetGridViewPostavkaEvent -= (value);
            }
        }

        /// <summary>
        /// Raised for each DataGridView while values are captured. If the handler leaves XDataView
        /// null, EpH_GetGridView derives the view from the grid's DataSource.
        /// </summary>
        protected virtual void OnEpH_GetGridViewPostavka(EpH_GetGridViewEventArgs e)
        {
            if (EpH_GetGridViewPostavkaEvent != null)
            {
                EpH_GetGridViewPostavkaEvent(this, e);
            }
        }
        #endregion

        #region EpH_SetGridViewPostavkaEvent
        [Category("AlbeNo Events")]
        [Description("Omogucava formi da sama primeni sacuvanu postavku na konkretan DataGridView. Forma prepoznaje grid po e.XGrid.Name, primenjuje podatke na svoj zivi DataSource i setuje e.XHandled = true.")]
        public event EpH_SetGridViewEventHandler EpH_SetGridViewPostavka
        {
            add
            {
                EpH_SetGridViewPostavkaEvent += (value);
            }
            remove
            {
                EpH_SetGridViewPostavkaEvent -= (value);
            }
        }

        /// <summary>
        /// Raised for each stored grid entry during loading. If XHandled is still false afterwards,
        /// the helper binds a new DataView over the stored table itself.
        /// </summary>
        protected virtual void OnEpH_SetGridViewPostavka(EpH_SetGridViewEventArgs e)
        {
            if (EpH_SetGridViewPostavkaEvent != null)
            {
                EpH_SetGridViewPostavkaEvent(this, e);
            }
        }
        #endregion

        #region EpH_AfterFilterPostavkaUcitanaEvent
        [Category("AlbeNo Events")]
        [Description("Okida se posle svakog ucitavanja postavke filtera — pri startu forme i pri izboru iz menija. Forma moze da izmeni vrednosti kontrola filtera pre nego sto korisnik primeni filter.")]
        public event EpH_AfterFilterPostavkaUcitanaEventHandler EpH_AfterFilterPostavkaUcitana
        {
            add
            {
                EpH_AfterFilterPostavkaUcitanaEvent += (value);
            }
            remove
            {
                EpH_AfterFilterPostavkaUcitanaEvent -= (value);
            }
        }

        /// <summary>
        /// Raised from the finally block of EpH_UcitajIzabraniFilter. So it fires even when the
        /// panel or the set is null, or when filling threw. Handlers must accept a null set in the
        /// arguments.
        /// </summary>
        protected virtual void OnEpH_AfterFilterPostavkaUcitana(EpH_AfterFilterPostavkaUcitanaEventArgs e)
        {
            if (EpH_AfterFilterPostavkaUcitanaEvent != null)
            {
                EpH_AfterFilterPostavkaUcitanaEvent(this, e);
            }
        }
        #endregion

        #endregion

        #region Overrided Control Methods

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the component container. Event handlers on the form, the button and
            // Application are removed by FormClosed or ApplicationExit, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Private Methods

        #region Helper Init Method

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// Intentionally empty. All initialization happens in EndInit, after the designer has
        /// assigned every property.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Without an owner form, no context is built and no event is hooked. The helper then
            // stays inert for the life of the form.
            if (XOwner == null) return;

            // Cleared first, so a repeated EndInit rebuilds the context list instead of appending
            // duplicates.
            XFilterContext.Clear();
            EpH_FilterContextInitEventArgs myEvent = new EpH_FilterContextInitEventArgs(XFilterContext);
            OnEpH_FilterContextInit_CustomPodesavanje(myEvent);

            // The first context a handler supplied becomes active. Its panel and button replace
            // whatever the designer assigned to XFilterPanel and XPrimeniFilterButton.
            if (myEvent.XFilterContext.Count > 0)
            {
                XCurrentContext = XFilterContext[0];
                XFilterPanel = XCurrentContext.XContext_FilterPanel;
                XPrimeniFilterButton = XCurrentContext.XContext_FilterButton;
            }
            else
            {
                // Fallback context with index 0 that wraps the designer-assigned panel and button.
                // Because the index has a value, the Opening handler treats it as a real context
                // and can show the set items.
                XFilterContext.Add(new EpH_FilterContext() { XContext_Naziv = "Prvi kontekst", XContext_FilterButton = XPrimeniFilterButton, XContext_FilterPanel = XFilterPanel, XContext_Index = 0 });
                XCurrentContext = XFilterContext[0];
            }

            // The hooks are attached only when both a panel and a button exist. Otherwise no menu
            // is built, no set is loaded and nothing is saved.
            if (XFilterPanel != null)
            {
                if (XPrimeniFilterButton != null)
                {
                    #region ContextMenuStripChanged

                    try
                    {
                        // Building the menu waits until the button's ContextMenuStrip is assigned.
                        // The menu items are appended to that strip, so it must exist first.
                        XPrimeniFilterButton.ContextMenuStripChanged += PrimeniFilterButton_ContextMenuStripChanged;
                    }
                    catch { }

                    #endregion

                    #region Shown & FormClosed & Application_ApplicationExit

                    try
                    {
                        // Shown loads the default set once the form exists. FormClosed and
                        // ApplicationExit both run the save-then-detach sequence.
                        XOwner.Shown += XOwner_Shown;
                    }
                    catch { }
                    try
                    {
                        XOwner.FormClosed += XOwner_FormClosed;
                    }
                    catch { }
                    try
                    {
                        Application.ApplicationExit += Application_ApplicationExit;
                    }
                    catch { }

                    #endregion
                }
            }

            Debug.WriteLine("[PostavkaFilterHelper] EndInit completed for " + (XOwner != null ? XOwner.Name : "null"));
        }

        #region Save & Detach

        private void EpH_TrySaveChanges()
        {
            // Once the handlers are detached, a second exit path such as ApplicationExit after
            // FormClosed writes nothing.
            if (_disposed) return;

            try
            {
                // Writes only when the full list reports a change. ResetChanged runs only after a
                // successful write. If EpH_SacuvajSvePostavke throws, the flag stays set and the
                // error dialog is shown instead.
                if (LISTA_POSTAVKI_FULL != null && LISTA_POSTAVKI_FULL.Count >= 0)
                    if (LISTA_POSTAVKI_FULL.IsChanged)
                    {
                        EpH_SacuvajSvePostavke(LISTA_POSTAVKI_FULL);
                        LISTA_POSTAVKI_FULL.ResetChanged();
                    }
            }
            catch (Exception ex)
            {
                // The error dialog has its own try, so a failure while showing it during close or
                // exit cannot escape the handler.
                try { GalromexDialogs.PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8539) + "\n" + ex.Message); } catch { }
            }
        }

        /// <summary>
        /// Each handler is removed in its own try. A null button, strip or owner therefore does not
        /// stop the remaining removals, and _disposed is always set at the end.
        /// </summary>
        private void EpH_DetachEvents()
        {
            if (_disposed) return;

            try
            {
                XPrimeniFilterButton.ContextMenuStripChanged -= PrimeniFilterButton_ContextMenuStripChanged;
            }
            catch { }

            try
            {
                XOwner.Shown -= XOwner_Shown;
            }
            catch { }

            try
            {
                XOwner.FormClosed -= XOwner_FormClosed;
            }
            catch { }

            try
            {
                XPrimeniFilterButton.ContextMenuStrip.Opening -= PrimeniFilterButton_ContextMenuStrip_Opening;
            }
            catch { }

            try
            {
                XPrimeniFilterButton.ContextMenuStrip.MouseDown -= PrimeniFilterButton_ContextMenuStrip_MouseDown;
            }
            catch { }

            try
            {
                XPrimeniFilterButton.ContextMenuStrip.Closing -= PrimeniFilterButton_ContextMenuStrip_Closing;
            }
            catch { }

            try
            {
                Application.ApplicationExit -= Application_ApplicationExit;
            }
            catch { }

            _disposed = true;
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            EpH_TrySaveChanges();
            EpH_DetachEvents();
        }

        private void XOwner_FormClosed(object sender, FormClosedEventArgs e)
        {
            EpH_TrySaveChanges();
            EpH_DetachEvents();
        }
        #endregion

        /// <summary>
        /// Loads the first set in the active context that is flagged as default. If the list is
        /// still empty, or no set is flagged, nothing is loaded and EpH_AfterFilterPostavkaUcitana
        /// is not raised from here. Any exception is swallowed, so opening the form never fails
        /// because of a stored set.
        /// </summary>
        private void XOwner_Shown(object sender, EventArgs e)
        {
            try
            {
                if (XOwner == null) return;

                Debug.WriteLine("[PostavkaFilterHelper] Shown (not final form: " + XOwner.Name + ")");

                // Default_FilterPostavka se ucitava u Shown tako da forma bude kreirana
                // pre nego sto se okine EpH_AfterFilterPostavkaUcitana.
                EpH_PostavkaFiltera defaultPostavka = XCurrentContext_Postavka.FirstOrDefault(p => p.Default_FilterPostavka);
                if (defaultPostavka != null)
                {
                    EpH_UcitajIzabraniFilter(defaultPostavka);
                }
            }
            catch
            {
            }
        }

        #region Menu Item Click Handlers

        /// <summary>
        /// Central handler for every command and set item. The item's custom data ID selects the
        /// action. ID 0 marks a saved-set item, as built in EpH_Set_XCurrentContext_Postavka. The
        /// other IDs match the command items created in EpH_SetupPrimeniFilterButton.
        /// </summary>
        private void PrimeniFilterButton_ContextMenu_LocalItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    IEpH_CustomPodatak ctm = null;
                    EpH_PostavkaFiltera ps = null;
                    // When an item carries both custom data objects, CUSTOM_PODATAK_I is read last
                    // and therefore wins. Tag supplies the set only for set items; for command
                    // items it holds a string, so ps stays null.
                    if (sender is EpH_ContextStripMenuItem)
                    {
                        if ((sender as EpH_ContextStripMenuItem).CUSTOM_PODATAK != null)
                            ctm = (sender as EpH_ContextStripMenuItem).CUSTOM_PODATAK;

                        if ((sender as EpH_ContextStripMenuItem).Tag != null)
                            ps = (sender as EpH_ContextStripMenuItem).Tag as EpH_PostavkaFiltera;

                        if ((sender as EpH_ContextStripMenuItem).CUSTOM_PODATAK_I != null)
                            ctm = (sender as EpH_ContextStripMenuItem).CUSTOM_PODATAK_I;
                    }

                    String PorukaGreske = "";
                    // In the designer no action runs, so clicking the menu cannot change sets at
                    // design time.
                    if (!DesignMode)
                    {
                        if (ctm != null)
                        {
                            switch (ctm.ID)
                            {
                                // Set item. A right click deletes the set after confirmation, but
                                // only a private set or one owned by the active user. A left click
                                // loads it. When lastMouseButton is None, for example after a
                                // right click on another user's public set, neither branch runs.
                                case 0:
                                    if (lastMouseButton == MouseButtons.Right)
                                    {
                                        if (ps != null && (ps.IsPublic == 0 || ps.ID_User_FilterPostavka == AktivanKorisnik.ID))
                                        {
                                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8537)) == System.Windows.Forms.DialogResult.Yes)
                                                EpH_ObrisiPojedinacnu(sender as EpH_ContextStripMenuItem, ps);
                                        }
                                        else
                                            PorukaDlg.PrikaziInfoPoruku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8670));
                                    }
                                    else if (lastMouseButton == MouseButtons.Left)
                                    {
                                        EpH_UcitajIzabraniFilter((sender as EpH_ContextStripMenuItem).Tag as EpH_PostavkaFiltera);
                                    }
                                    break;
                                case 16618: //sacuvaj trenutni
                                    EpH_SacuvajTrenutniFilter(null);
                                    break;
                                // Renames or recategorizes the checked set, using the same
                                // ownership rule as deleting. EpH_SacuvajTrenutniFilter with a
                                // non-null set opens the dialog pre-filled and also replaces the
                                // stored control values with the current ones.
                                case 20440: //izmeni naziv i kategoriju
                                    if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(XCurrentFilterPostavka.ID_FilterPostavka.ToString()))
                                    {
                                        if (XCurrentFilterPostavka.IsPublic == 0 || XCurrentFilterPostavka.ID_User_FilterPostavka == AktivanKorisnik.ID)
                                            EpH_SacuvajTrenutniFilter(XCurrentFilterPostavka);
                                        else
                                            PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8671));
                                    }
                                    else
                                        PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8534));
                                    break;
                                // Deletes the checked set after confirmation.
                                // GetSelektovanaPostavka finds its menu item, and
                                // EpH_ObrisiPojedinacnu removes the set and rebuilds the submenu.
                                case 20441: //obrisi trenutnu
                                    if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(XCurrentFilterPostavka.ID_FilterPostavka.ToString()))
                                    {
                                        if (XCurrentFilterPostavka.IsPublic == 0 || XCurrentFilterPostavka.ID_User_FilterPostavka == AktivanKorisnik.ID)
                                        {
                                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8537) + Environment.NewLine + XCurrentFilterPostavka.Naziv_FilterPostavka) == System.Windows.Forms.DialogResult.Yes)
                                                EpH_ObrisiPojedinacnu(GetSelektovanaPostavka(), XCurrentFilterPostavka);
                                        }
                                        else
                                            PorukaDlg.PrikaziInfoPoruku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8670));
                                    }
                                    else
                                        PorukaDlg.PrikaziInfoPoruku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8538));
                                    break;
                                // After confirmation, removes every set of the active context that
                                // the active user owns. Other users' public sets stay. An error is
                                // shown only when the removal returns false.
                                case 20438: //obrisi sve za kontext
                                    if (PorukaDlg.PrikaziDialogPitanjeDaNe(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8536)) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        if (!EpH_ContextIndex_ObrisiSvePostavkeFiltera())
                                        {
                                            PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8533));
                                        }
                                    }
                                    break;
                                case 20439: //ucitaj default
                                    break;
                            }
                        }
                    }

                    if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(PorukaGreske))
                        PorukaDlg.PrikaziGresku(PorukaGreske);
                }
                catch
                {
                }
                finally
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Click target for submenu commands and set items. It ignores design time and otherwise
        /// routes the item to the shared click handler.
        /// </summary>
        private void PrimeniFilterButton_ContextMenu_ItemClicked_Child(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            if (sender is EpH_ContextStripMenuItem)
            {
                PrimeniFilterButton_ContextMenu_LocalItem_Click(sender, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Runs once for each change of the button's ContextMenuStrip. This is where the menu is
        /// built and the sets are first loaded.
        /// </summary>
        private void PrimeniFilterButton_ContextMenuStripChanged(object sender, EventArgs e)
        {
            if (XOwner == null)
                return;

            Debug.WriteLine("[PostavkaFilterHelper] ContextMenuStripChanged() executing for " + (XOwner != null ? XOwner.Name : "null"));

            EpH_SetupPrimeniFilterButton();
        }

        /// <summary>
        /// Adjusts visibility each time the split button's menu opens. When the active context has
        /// an index, the component items are shown, and the submenu, its headers and the delete-all
        /// item are shown only if that context has at least one set. Without an index, all of these
        /// items are hidden.
        /// </summary>
        private void PrimeniFilterButton_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            #region Hide or Show Current Contexts Itemse
            if (sender is EpH_ContextStripMenu)
            {
                if ((sender as EpH_ContextStripMenu).SourceControl is EpH_SplitButton)
                {
                    try
                    {
                        try
                        {
                            #region Hide or Show contexts
                            // The Select lambdas change Visible and Enabled as a side effect.
                            // ToList forces them to run, and the resulting lists themselves are
                            // not used.
                            if (XCurrentContext.XContext_Index.HasValue)
                            {
                                IEnumerable<ToolStripItem> ddmnu = (sender as EpH_ContextStripMenu).Items.OfType<ToolStripItem>()
                               .Where(p => p.Tag != null && p.Tag.ToString().Contains("Komponenta"))
                               .Select(s => { s.Visible = true; s.Enabled = true; return s; }).ToList();

                                IEnumerable<EpH_ContextStripMenuItem> ddmnuCntxItems = (sender as EpH_ContextStripMenu).Items.OfType<EpH_ContextStripMenuItem>()
                               .Where(p => p.Tag != null && (p.Tag.ToString() == "DDMNU" || p.Tag.ToString() == "DDMNU_CNTX" || p.Tag.ToString() == "DDMNUB"))
                               .Select(s => { s.Visible = (XCurrentContext_Postavka.Count > 0) ? true : false; s.Enabled = true; return s; }).ToList();
                            }
                            else
                            {
                                IEnumerable<ToolStripItem> ddmnu = (sender as EpH_ContextStripMenu).Items.OfType<ToolStripItem>()
                               .Where(p => p.Tag != null && (p.Tag.ToString().Contains("DDMNU") || p.Tag.ToString().Contains("Komponenta")))
                               .Select(s => { s.Visible = false; s.Enabled = true; return s; }).ToList();
                            }
                            #endregion
                        }
                        #region catch
                        catch
                        {
                        }
                        #endregion
                    }
                    #region catch
                    catch
                    {
                    }
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// Stores which button went down on a menu item or strip. Click arrives afterwards and
        /// reads it.
        /// </summary>
        private void PrimeniFilterButton_ContextMenuStrip_MouseDown(object sender, MouseEventArgs e)
        {
            lastMouseButton = e.Button;
        }

        /// <summary>
        /// Attached only to public set items owned by another user, in place of the normal
        /// MouseDown handler.
        /// </summary>
        private void PrimeniFilterButton_ContextMenuStrip_MouseDown_ReadOnly(object sender, MouseEventArgs e)
        {
            // Javne postavke drugog korisnika su read-only.
            // Dozvoljava se ucitavanje levim klikom, a desni klik se ignorise.
            if (e.Button == MouseButtons.Left)
                lastMouseButton = e.Button;
            else
                lastMouseButton = MouseButtons.None;
        }

        private void PrimeniFilterButton_ContextMenuStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {

        }

        /// <summary>
        /// Appends the helper's items to the button's existing strip in a fixed order: a header
        /// block, a save command, a delete-all command, and the hidden podmeni. Podmeni holds the
        /// edit and delete commands and a context header. The string tags are what Opening and
        /// EpH_SrediDropDownItemePostavka later match on, so changing them changes visibility and
        /// cleanup. After building, it loads the sets and fills podmeni.
        /// </summary>
        private void EpH_SetupPrimeniFilterButton()
        {
            EpH_CustomPodatak _filePod;
            EpH_ContextStripMenuItem _fileI, _man;
            EpH_ContextStripMenuHeader mh = null;
            ToolStripSeparator ts = new ToolStripSeparator();
            ts.Tag = "Komponenta";

            // Items tagged Komponenta are shown whenever the active context has an index, whether
            // or not any set exists.
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(ts);

            mh = new EpH_ContextStripMenuHeader(20429);
            mh.Tag = "Komponenta";
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(mh);
            ts = new ToolStripSeparator();
            ts.Tag = "Komponenta";
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(ts);

            // Each command's ID is the lexeme number used for its caption. The click handler's
            // switch uses the same number to choose the action.
            _filePod = new EpH_CustomPodatak();
            _filePod.ID = 16618;
            _filePod.Naziv = _filePod.DodatniPodatak1 = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(16618);
            _fileI = new EpH_ContextStripMenuItem(_filePod);
            _fileI.Tag = "Komponenta";
            _fileI.Image = evveVel.Properties.Resources.AspSaveRed;
            _fileI.Click += PrimeniFilterButton_ContextMenu_LocalItem_Click;
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(_fileI);

            // Tagged DDMNUB, so Opening hides it while the active context has no sets.
            _filePod = new EpH_CustomPodatak();
            _filePod.ID = 20438;
            _filePod.Naziv = _filePod.DodatniPodatak1 = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20438);
            _fileI = new EpH_ContextStripMenuItem(_filePod);
            _fileI.Tag = "DDMNUB";
            _fileI.Image = evveVel.Properties.Resources.AspDeleteRed;
            _fileI.Click += PrimeniFilterButton_ContextMenu_LocalItem_Click;
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(_fileI);

            ts = new ToolStripSeparator();
            ts.Tag = "DDMNU";
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(ts);
            // Podmeni starts hidden, and Opening decides its visibility each time the menu opens.
            // Its own MouseDown feeds lastMouseButton.
            _filePod = new EpH_CustomPodatak();
            _filePod.ID = 16620;
            _filePod.Naziv = _filePod.DodatniPodatak1 = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(16620);
            podmeni = new EpH_ContextStripMenuItem(_filePod);
            podmeni.Tag = "DDMNU";
            podmeni.Click += PrimeniFilterButton_ContextMenu_LocalItem_Click;
            podmeni.MouseDown += PrimeniFilterButton_ContextMenuStrip_MouseDown;
            podmeni.Visible = false;
            ts = new ToolStripSeparator();
            ts.Tag = "DDMNU";
            podmeni.DropDownItems.Add(ts);
            mh = new EpH_ContextStripMenuHeader(BibliotekaKlasa.Class1.EpH_GetTekstLekseme(882));
            mh.Tag = "DDMNU";
            podmeni.DropDownItems.Add(mh);
            ts = new ToolStripSeparator();
            ts.Tag = "DDMNU";
            podmeni.DropDownItems.Add(ts);

            _filePod = new EpH_CustomPodatak();
            _filePod.ID = 20440;
            _filePod.Naziv = _filePod.DodatniPodatak1 = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20440);
            _man = new EpH_ContextStripMenuItem(_filePod);
            _man.Image = evveVel.Properties.Resources.AspEditRed;
            _man.Click += PrimeniFilterButton_ContextMenu_ItemClicked_Child;
            podmeni.DropDownItems.Add(_man);

            _filePod = new EpH_CustomPodatak();
            _filePod.ID = 20441;
            _filePod.Naziv = _filePod.DodatniPodatak1 = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20441);
            _man = new EpH_ContextStripMenuItem(_filePod);
            _man.Image = evveVel.Properties.Resources.AspDeleteRed;
            _man.Click += PrimeniFilterButton_ContextMenu_ItemClicked_Child;
            podmeni.DropDownItems.Add(_man);

            ts = new ToolStripSeparator();
            ts.Tag = "DDMNU";
            podmeni.DropDownItems.Add(ts);
            mh = new EpH_ContextStripMenuHeader(BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20442));
            mh.Tag = "DDMNU_CNTX";
            podmeni.DropDownItems.Add(mh);

            try
            {
                // The list is replaced before loading. If the load throws, the helper keeps an
                // empty list rather than any earlier sets.
                LISTA_POSTAVKI_FULL = new EpH_ListaPostavkiFiltera();
                // Loads every set of the active user for this form, for all contexts at once.
                // Changing context later only filters this list.
                LISTA_POSTAVKI_FULL = EpH_DajSvePostavke((long)AktivanKorisnik.ID, (long)CurrentFormPodaci.CurrentFormID);
                // Fills podmeni and loads the checked set before podmeni is added to the strip.
                EpH_Set_XCurrentContext_Postavka();
            }
            catch { }
            XPrimeniFilterButton.ContextMenuStrip.Items.Add(podmeni);
            // Runs after podmeni is on the strip, because EpH_SetDefaultItemColor finds set items
            // only through the strip's top-level items.
            EpH_SetDefaultItemColor();
            try
            {
                // The strip-level handlers are hooked last. Each is wrapped in its own try, like
                // the detach code that removes them.
                XPrimeniFilterButton.ContextMenuStrip.Opening += new CancelEventHandler(PrimeniFilterButton_ContextMenuStrip_Opening);
            }
            catch { }
            try
            {
                XPrimeniFilterButton.ContextMenuStrip.MouseDown += new MouseEventHandler(PrimeniFilterButton_ContextMenuStrip_MouseDown);
            }
            catch { }
            try
            {
                XPrimeniFilterButton.ContextMenuStrip.Closing += new ToolStripDropDownClosingEventHandler(PrimeniFilterButton_ContextMenuStrip_Closing);
            }
            catch { }
        }

        /// <summary>
        /// Prepares podmeni for refilling. It writes the context name into the DDMNU_CNTX header,
        /// for example the lexeme caption followed by -[Prvi kontekst]. It then removes old set
        /// items, group headers and group separators. The fixed edit and delete commands and their
        /// headers remain.
        /// </summary>
        private void EpH_SrediDropDownItemePostavka()
        {
            try
            {
                IEnumerable<EpH_ContextStripMenuHeader> h = podmeni.DropDownItems.OfType<EpH_ContextStripMenuHeader>()
                   .Where(x => x.Tag.ToString() == "DDMNU_CNTX").Select(s => { s.Text = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20442) + "-[" + XCurrentContext.XContext_Naziv + "]"; return s; }).ToList();
            }
            catch { }

            #region Kontexti

            #region Cistimo postojece postavke

            try
            {
                // Removes the items built with the XMenu display style. In this class only set
                // items are built with that style.
                podmeni.DropDownItems.OfType<EpH_ContextStripMenuItem>().Where(x => x.XDisplayStyle == EpH_MenuItemDisplayStyle.XMenu).ToList().ForEach(x => podmeni.DropDownItems.Remove(x));
            }
            catch { }

            #endregion

            #region Cistimo postojece grupe

            try
            {
                podmeni.DropDownItems.OfType<EpH_ContextStripMenuHeader>().Where(x => x.Tag != null && (x.Tag.ToString() == "DDMNU_GRP_MOJE" || x.Tag.ToString() == "DDMNU_GRP_JAVNE")).ToList().ForEach(x => podmeni.DropDownItems.Remove(x));
            }
            catch { }

            #endregion

            #region Cistimo postojece RAZDVAJANJE

            try
            {
                podmeni.DropDownItems.OfType<ToolStripSeparator>().Where(x => x.Tag != null && x.Tag.ToString() == "DDMNU_GRP_SEP").ToList().ForEach(x => podmeni.DropDownItems.Remove(x));
            }
            catch { }

            #endregion

            #endregion
        }

        #endregion

        /// <summary>
        /// Activates a context and loads its checked set. Use the two-argument form to rebuild the
        /// menu without touching the controls.
        /// </summary>
        public void EpH_ActivateContext(long? contextIndex)
        {
            EpH_ActivateContext(contextIndex, true);
        }

        /// <summary>
        /// The state is reset first: empty context, no panel, no button. If the index is null or
        /// matches no context, it stays that way, so loading returns early and saving returns null.
        /// The finally block always rebuilds podmeni for whatever context ends up active.
        /// </summary>
        public void EpH_ActivateContext(long? contextIndex, bool ucitajFilter)
        {
            EpH_FilterContext _currentContext = null;
            XCurrentContext = new EpH_FilterContext();
            XFilterPanel = null;
            XPrimeniFilterButton = null;
            try
            {
                try
                {
                    if (contextIndex.HasValue)
                    {
                        if (XFilterContext.Count > 0)
                        {
                            // Nullable equality, so an index of 2 matches only a context whose
                            // XContext_Index is 2. First throws when nothing matches, and the
                            // empty catch leaves _currentContext null.
                            try { _currentContext = XFilterContext.Where(p => p.XContext_Index.Equals(contextIndex)).First(); }
                            catch { }
                        }
                    }
                    if (_currentContext != null)
                    {
                        XCurrentContext = _currentContext;
                        XFilterPanel = XCurrentContext.XContext_FilterPanel;
                        XPrimeniFilterButton = XCurrentContext.XContext_FilterButton;
                    }
                }
                catch { }
            }
            finally
            {
                EpH_Set_XCurrentContext_Postavka(ucitajFilter);
            }
        }

        private void EpH_Set_XCurrentContext_Postavka()
        {
            EpH_Set_XCurrentContext_Postavka(true);
        }

        /// <summary>
        /// Rebuilds podmeni from the sets of the active context. Private sets (IsPublic 0) come
        /// first, then public sets (IsPublic 1). Sets with any other IsPublic value are not listed.
        /// It optionally loads the checked set afterwards.
        /// </summary>
        private void EpH_Set_XCurrentContext_Postavka(bool ucitajFilter)
        {
            XCurrentContext_Postavka = LISTA_POSTAVKI_FULL.GetByContext(XCurrentContext.XContext_Index);


            EpH_SrediDropDownItemePostavka();

            #region Punimo Postavke Kontexta

            try
            {
                if (podmeni != null)
                {
                    EpH_CustomPodatak _pom = null;
                    EpH_ContextStripMenuItem _man = null;
                    List<EpH_PostavkaFiltera> _DT_MOJE = XCurrentContext_Postavka.Where(p => p.IsPublic == 0).ToList();
                    List<EpH_PostavkaFiltera> _DT_JAVNE = XCurrentContext_Postavka.Where(p => p.IsPublic == 1).ToList();

                    // Layout example. With 2 private and 0 public sets: a separator, then the 2
                    // items, with no header. With 2 private and 1 public: separator, private
                    // header, separator, 2 items, separator, public header, separator, 1 item.
                    if (_DT_MOJE.Count > 0)
                    {
                        #region Sko razdvajanje
                        ToolStripSeparator tss = new ToolStripSeparator();
                        tss.Tag = "DDMNU_GRP_SEP";
                        podmeni.DropDownItems.Add(tss);
                        #endregion

                        #region Grupa moje
                        if (_DT_JAVNE.Count > 0)
                        {

                            EpH_ContextStripMenuHeader msMOJE = new EpH_ContextStripMenuHeader(BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20940));
                            msMOJE.XBackColor = Color.LightSeaGreen;
                            msMOJE.XForeColor = Color.White;
                            msMOJE.XDrawBorder = true;

                            msMOJE.Tag = "DDMNU_GRP_MOJE";

                            podmeni.DropDownItems.Add(msMOJE);

                            tss = new ToolStripSeparator();
                            tss.Tag = "DDMNU_GRP_SEP";
                            podmeni.DropDownItems.Add(tss);
                        }
                        #endregion

                        #region Moje Postavke
                        foreach (EpH_PostavkaFiltera ps in _DT_MOJE)
                        {
                            EpH_PostavkaFiltera postavka = (EpH_PostavkaFiltera)ps;
                            _pom = new EpH_CustomPodatak();
                            // ID 0 sends clicks on this item to case 0 of the click handler. Tag
                            // carries the set object itself, which loading, deleting and coloring
                            // all read back.
                            _pom.ID = 0;
                            _pom.Naziv = _pom.DodatniPodatak1 = postavka.Naziv_FilterPostavka;
                            _pom.DodatniPodatak2 = postavka.ID_FilterPostavka.ToString();
                            _pom.DodatniPodatak3 = postavka.ID.ToString();
                            _man = new EpH_ContextStripMenuItem(_pom, EpH_MenuItemDisplayStyle.XMenu);
                            _man.Tag = postavka;
                            _man.Click += PrimeniFilterButton_ContextMenu_ItemClicked_Child;
                            _man.MouseDown += new MouseEventHandler(PrimeniFilterButton_ContextMenuStrip_MouseDown);
                            podmeni.DropDownItems.Add(_man);
                        }
                        #endregion
                    }

                    if (_DT_JAVNE.Count > 0)
                    {
                        #region Sko razdvajanje
                        ToolStripSeparator tss = new ToolStripSeparator();
                        tss.Tag = "DDMNU_GRP_SEP";
                        podmeni.DropDownItems.Add(tss);
                        #endregion

                        #region Grupa JAVNE
                        EpH_ContextStripMenuHeader msJAVNE = new EpH_ContextStripMenuHeader(BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20941));
                        msJAVNE.XBackColor = Color.Crimson;
                        msJAVNE.XForeColor = Color.White;
                        msJAVNE.XDrawBorder = true;

                        msJAVNE.Tag = "DDMNU_GRP_JAVNE";

                        podmeni.DropDownItems.Add(msJAVNE);

                        tss = new ToolStripSeparator();
                        tss.Tag = "DDMNU_GRP_SEP";
                        podmeni.DropDownItems.Add(tss);
                        #endregion

                        #region Javne Postavke
                        foreach (EpH_PostavkaFiltera ps in _DT_JAVNE)
                        {
                            EpH_PostavkaFiltera postavka = (EpH_PostavkaFiltera)ps;
                            _pom = new EpH_CustomPodatak();
                            _pom.ID = 0;
                            _pom.Naziv = _pom.DodatniPodatak1 = postavka.Naziv_FilterPostavka;
                            _pom.DodatniPodatak2 = postavka.ID_FilterPostavka.ToString();
                            _pom.DodatniPodatak3 = postavka.ID.ToString();
                            _man = new EpH_ContextStripMenuItem(_pom, EpH_MenuItemDisplayStyle.XMenu);
                            _man.Tag = postavka;
                            _man.Click += PrimeniFilterButton_ContextMenu_ItemClicked_Child;
                            _man.MouseDown += new MouseEventHandler(PrimeniFilterButton_ContextMenuStrip_MouseDown);
                            // Javne postavke druge osobe su read-only — ne dozvoljavamo brisanje/izmenu desnim klikom.
                            if (postavka.ID_User_FilterPostavka != AktivanKorisnik.ID)
                            {
                                _man.MouseDown -= new MouseEventHandler(PrimeniFilterButton_ContextMenuStrip_MouseDown);
                                _man.MouseDown += new MouseEventHandler(PrimeniFilterButton_ContextMenuStrip_MouseDown_ReadOnly);
                            }
                            podmeni.DropDownItems.Add(_man);
                        }
                        #endregion
                    }

                    // Marks the default sets bold and checked. That check is what
                    // XCurrentFilterPostavka reads in the finally block below.
                    if (_DT_MOJE.Count > 0 || _DT_JAVNE.Count > 0)
                    {
                        EpH_SetDefaultItemColor();
                    }
                }
            }
            catch { }
            finally
            {
                // Loads the checked set, that is the default. When none is checked, an empty new
                // set is passed, and the after-load event is raised either way.
                if (ucitajFilter)
                {
                    EpH_UcitajIzabraniFilter(XCurrentFilterPostavka);
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns the first checked XMenu item among podmeni's direct children. If none is
        /// checked, FirstOrDefault gives null and reading its Tag throws. The catch then returns
        /// the empty set created at the start.
        /// </summary>
        private EpH_PostavkaFiltera EpH_Get_XCurrentPostavka()
        {
            EpH_PostavkaFiltera postavka = new EpH_PostavkaFiltera();
            EpH_ContextStripMenuItem _men;
            try
            {
                if (podmeni != null)
                {
                    _men = podmeni.DropDownItems.OfType<EpH_ContextStripMenuItem>().Where(p => p.XDisplayStyle == EpH_MenuItemDisplayStyle.XMenu && p.Checked).
                        FirstOrDefault();
                    if (_men.Tag is EpH_PostavkaFiltera)
                    {
                        postavka = _men.Tag as EpH_PostavkaFiltera;
                    }
                }
            }
            catch { }
            return postavka;
        }

        /// <summary>
        /// Refuses to load without a panel or a set, but still raises the after-load event from
        /// finally. The stored list is first replaced by its sorted form. It is then applied in two
        /// passes: one fills the values, and the second adjusts checked-list boxes.
        /// </summary>
        private void EpH_UcitajIzabraniFilter(EpH_PostavkaFiltera fs)
        {
            try
            {
                try
                {
                    if (XFilterPanel == null) return;

                    if (fs == null) return;

                    if (fs != null)
                    {
                        fs.KONTROLE_POSTAVKE = fs.KONTROLE_POSTAVKE.EpH_VratiSortirano();
                        EpH_NapuniPostavkuFiltera(XFilterPanel, fs.KONTROLE_POSTAVKE);
                        EpH_DodatnePostavke(XFilterPanel, fs.KONTROLE_POSTAVKE);
                    }
                }
                catch { }
            }
            finally
            {
                OnEpH_AfterFilterPostavkaUcitana(new EpH_AfterFilterPostavkaUcitanaEventArgs(fs));
            }
        }

        /// <summary>
        /// Applies stored entries under ctrl. Each entry is matched to the first control whose Name
        /// equals the stored name among the controls EpH_GetAll_I returns. When no control matches,
        /// First throws, the inner catch handles it, and the entry is skipped. Any exception after
        /// a match leaves the foreach, so later entries are not applied. Layout is still resumed in
        /// finally.
        /// </summary>
        private void EpH_NapuniPostavkuFiltera(Control ctrl, List<EpH_KontrolaSaPostavkeFiltera> list)
        {
            try
            {
                try
                {
                    #region Kontrole
                    // Layout is suspended for the whole batch. The matching ResumeLayout is in the
                    // finally block.
                    ctrl.SuspendLayout();
                    Control _crtlMoja = null;

                    foreach (EpH_KontrolaSaPostavkeFiltera ctv in list)
                    {
                        _crtlMoja = null;

                        try
                        {
                            _crtlMoja = EpExtendedMethodes.EpH_GetAll_I(ctrl, typeof(Control)).OfType<Control>().Where(p => p.Name.Equals(ctv.XNazivKontrole)).First();
                        }
                        catch { }

                        if (_crtlMoja != null)
                        {
                            // A composite entry is applied by recursing into the matched control
                            // with the composite's children. A matched control without children
                            // ignores the entry.
                            if (ctv.XVrednostKontrole is EpH_KompozitnaKontrolaSaPostavkeFiltera)
                            {
                                if (_crtlMoja.HasChildren)
                                {
                                    EpH_NapuniPostavkuFiltera(_crtlMoja, (ctv.XVrednostKontrole as EpH_KompozitnaKontrolaSaPostavkeFiltera).XChildren);
                                }
                            }
                            else
                            {
                                // IEpH_Control types are checked before the standard WinForms
                                // types. Within that group the combo boxes behave differently.
                                // EpH_ComboJezici selects the language whose ID equals the stored
                                // integer, and First throws when none matches. EpH_ComboBox and
                                // ComboBox pick the first item whose text equals the stored text,
                                // ignoring case, and select nothing when no item matches.
                                if (_crtlMoja is IEpH_Control)
                                {
                                    if (_crtlMoja is EpH_MS_ACP_Custom_Konsult)
                                    {
                                        bool _pom = false;
                                        // The stored value's type tells which kind of save it came
                                        // from. A DataTable means a multi-select, an
                                        // EpH_CustomPodatak means a single selection, and a
                                        // Boolean means select-all. Tables are copied and custom
                                        // data deep-cloned, so later edits in the control do not
                                        // change the stored set.
                                        if (ctv.XVrednostKontrole is DataTable)
                                        {
                                            System.Data.DataTable _DT_SAVED_Tabela = ((DataTable)ctv.XVrednostKontrole).Copy();
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_AnulirajKontrolu();
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_SelectAll = false;
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_SetObjectValue(_DT_SAVED_Tabela);
                                        }
                                        else if (ctv.XVrednostKontrole is EpH_CustomPodatak)
                                        {
                                            EpH_CustomPodatak _CUSTOM_SAVED_Podatak = EpExtendedMethodes.EpH_DeepClone<EpH_CustomPodatak>((EpH_CustomPodatak)ctv.XVrednostKontrole);
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_AnulirajKontrolu();
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_SelectAll = false;
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_SetObjectValue(_CUSTOM_SAVED_Podatak);
                                        }
                                        else if (Boolean.TryParse(ctv.XVrednostKontrole.ToString(), out _pom))
                                        {
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_AnulirajKontrolu();
                                            ((EpH_MS_ACP_Custom_Konsult)_crtlMoja).EpH_SelectAll = ctv.XVrednostKontrole.AspToBoolean();
                                        }
                                    }
                                    else if (_crtlMoja is EpH_AutoCompletePickerMS_BWS)
                                    {
                                        bool _pom = false;

                                        // A list comes from a saved selection. A true value,
                                        // stored as the Boolean true and read back through
                                        // ToString as "True", restores select-all.
                                        if (ctv.XVrednostKontrole is List<EpH_CustomPodatak>)
                                        {
                                            ((EpH_AutoCompletePickerMS_BWS)_crtlMoja).EpH_AnulirajKontrolu();
                                            ((EpH_AutoCompletePickerMS_BWS)_crtlMoja).EpH_SelectAll = false;
                                            ((EpH_AutoCompletePickerMS_BWS)_crtlMoja).EpH_SetObjectValue(ctv.XVrednostKontrole as List<EpH_CustomPodatak>);
                                        }
                                        else if (Boolean.TryParse(ctv.XVrednostKontrole.ToString(), out _pom))
                                        {
                                            ((EpH_AutoCompletePickerMS_BWS)_crtlMoja).EpH_AnulirajKontrolu();
                                            ((EpH_AutoCompletePickerMS_BWS)_crtlMoja).EpH_SelectAll = ctv.XVrednostKontrole.AspToBoolean();
                                        }
                                    }
                                    else if (_crtlMoja is EpH_ComboStSt)
                                    {
                                        ((EpH_ComboStSt)_crtlMoja).SetSelectedItem(ctv.XVrednostKontrole.AspToInt32());
                                    }
                                    else if (_crtlMoja is EpH_ComboJezici)
                                    {
                                        ((EpH_ComboJezici)_crtlMoja).SelectedItem = ((EpH_ComboJezici)_crtlMoja).Items.OfType<EpH_Jezik_Podatak>().Where(p => p.ID == ctv.XVrednostKontrole.AspToInt32()).First();
                                    }
                                    else if (_crtlMoja is EpH_ComboBox)
                                    {
                                        ((EpH_ComboBox)_crtlMoja).SelectedItem = ((EpH_ComboBox)_crtlMoja).Items.Cast<Object>().FirstOrDefault(x => x.ToString().Equals(ctv.XVrednostKontrole.ToString(), StringComparison.OrdinalIgnoreCase));
                                    }
                                    else if (_crtlMoja is EpH_CheckedListBoxMS)
                                    {
                                        bool _pom = false;
                                        // A Boolean value, which the save side writes for
                                        // select-all, only clears the control. A DataTable
                                        // restores the checked IDs from its first column.
                                        if (Boolean.TryParse(ctv.XVrednostKontrole.ToString(), out _pom))
                                        {
                                            ((EpH_CheckedListBoxMS)_crtlMoja).EpH_AnulirajKontrolu();
                                        }
                                        else if (ctv.XVrednostKontrole is DataTable)
                                        {
                                            if (((EpH_CheckedListBoxMS)_crtlMoja).EpH_OneRowSelection)
                                            {
                                                // In one-row mode only the first row counts. For
                                                // example, rows with IDs 5 and 9 check only 5 here,
                                                // while the multi-row branch checks both 5 and 9.
                                                long _id = 0;
                                                foreach (DataRow dr in ((DataTable)ctv.XVrednostKontrole).Rows)
                                                {
                                                    _id = dr[0].AspToInt64();
                                                    break;
                                                }
                                                ((EpH_CheckedListBoxMS)_crtlMoja).EpH_AnulirajKontrolu();
                                                ((EpH_CheckedListBoxMS)_crtlMoja).EpH_SelectAll = false;
                                                ((EpH_CheckedListBoxMS)_crtlMoja).EpSelectDefalut(CheckState.Checked, _id);
                                            }
                                            else
                                            {
                                                List<long> _ids = new List<long>();
                                                foreach (DataRow dr in ((DataTable)ctv.XVrednostKontrole).Rows)
                                                {
                                                    _ids.Add(dr[0].AspToInt64());
                                                }
                                                ((EpH_CheckedListBoxMS)_crtlMoja).EpH_AnulirajKontrolu();
                                                ((EpH_CheckedListBoxMS)_crtlMoja).EpH_SelectAll = false;
                                                ((EpH_CheckedListBoxMS)_crtlMoja).EpSelectDefalut(CheckState.Checked, _ids);
                                            }
                                        }
                                    }
                                    else if (_crtlMoja is EpH_CheckBox)
                                    {
                                        ((EpH_CheckBox)_crtlMoja).Checked = ctv.XVrednostKontrole.AspToBoolean();
                                    }
                                    else if (_crtlMoja is EpH_RadioButton)
                                    {
                                        ((EpH_RadioButton)_crtlMoja).Checked = ctv.XVrednostKontrole.AspToBoolean();
                                    }
                                    else if (_crtlMoja is EpH_RichTextBox)
                                    {
                                        ((EpH_RichTextBox)_crtlMoja).Text = ctv.XVrednostKontrole.ToString();
                                    }
                                    else if (_crtlMoja is EpH_TextBoxGlobal)
                                    {
                                        ((EpH_TextBoxGlobal)_crtlMoja).Text = ctv.XVrednostKontrole.ToString();
                                    }
                                    else if (_crtlMoja is EpH_DateTimePicker)
                                    {
                                        EpH_DateTimePicker _dtp = (EpH_DateTimePicker)_crtlMoja;
                                        string _val = ctv.XVrednostKontrole.ToString();

                                        // An empty stored string clears the picker in both Date
                                        // and Time mode. A string that does not parse also clears
                                        // it, rather than keeping the old value.
                                        if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(_val))
                                        {
                                            if (_dtp.XPickerType == EpH_DateTimePickerType.Date)
                                            {
                                                DateTime _dtVal;
                                                // Dates are parsed with the application's current
                                                // culture setting, so the stored text must match
                                                // that culture's date format.
                                                if (DateTime.TryParse(_val, EpAplUtilities.CULTURE.AspCurrentCulture, DateTimeStyles.None, out _dtVal))
                                                    _dtp.SetObjectValue(_dtVal);
                                                else
                                                    _dtp.SetObjectValue(null);
                                            }
                                            else
                                            {
                                                // Time mode — čitaj kao vrednost bez kulture (npr. "10:45:00")
                                                TimeSpan _tsVal;
                                                if (TimeSpan.TryParse(_val, out _tsVal))
                                                    _dtp.SetObjectValue(_tsVal);
                                                else
                                                    _dtp.SetObjectValue(null);
                                            }
                                        }
                                        else
                                        {
                                            if (_dtp.XPickerType == EpH_DateTimePickerType.Date)
                                                _dtp.SetObjectValue(null);
                                            else
                                                _dtp.SetObjectValue(null);
                                        }
                                    }
                                    else if (_crtlMoja is EpH_NumericUpDown)
                                    {
                                        string _val = ctv.XVrednostKontrole.ToString();

                                        // The stored text is parsed with the invariant culture.
                                        // Text that does not parse leaves the current value
                                        // unchanged, while an empty string sets the value to null.
                                        if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(_val))
                                        {
                                            decimal _nVal;
                                            if (decimal.TryParse(_val, NumberStyles.Any, CultureInfo.InvariantCulture, out _nVal))
                                                ((EpH_NumericUpDown)_crtlMoja).NumericValue = _nVal;
                                        }
                                        else
                                        {
                                            ((EpH_NumericUpDown)_crtlMoja).NumericValue = null;
                                        }
                                    }
                                }
                                else if (_crtlMoja is TextBox)
                                {
                                    ((TextBox)_crtlMoja).Text = ctv.XVrednostKontrole.ToString();
                                }
                                else if (_crtlMoja is CheckBox)
                                {
                                    ((CheckBox)_crtlMoja).Checked = ctv.XVrednostKontrole.AspToBoolean();
                                }
                                else if (_crtlMoja is RadioButton)
                                {
                                    ((RadioButton)_crtlMoja).Checked = ctv.XVrednostKontrole.AspToBoolean();
                                }
                                else if (_crtlMoja is ComboBox)
                                {
                                    ((ComboBox)_crtlMoja).SelectedItem = ((ComboBox)_crtlMoja).Items.Cast<Object>().FirstOrDefault(x => x.ToString().Equals(ctv.XVrednostKontrole.ToString(), StringComparison.OrdinalIgnoreCase));
                                }
                                else if (_crtlMoja is DataGridView)
                                {
                                    if (ctv.XVrednostKontrole is EpH_DataViewPostavka)
                                    {
                                        EpH_DataViewPostavka dvp = (EpH_DataViewPostavka)ctv.XVrednostKontrole;

                                        if (dvp.Podaci != null)
                                        {
                                            EpH_SetGridViewEventArgs setEvt = new EpH_SetGridViewEventArgs((DataGridView)_crtlMoja, dvp);
                                            OnEpH_SetGridViewPostavka(setEvt);

                                            // The fallback binds a new view over the stored table,
                                            // which replaces the grid's existing DataSource,
                                            // including any BindingSource.
                                            if (!setEvt.XHandled)
                                            {
                                                DataView dv = new DataView(dvp.Podaci);
                                                // Sort and RowFilter are set separately, each in its
                                                // own try. An invalid expression leaves that one
                                                // aspect unset instead of aborting the grid.
                                                try { dv.Sort = dvp.Sort; } catch { }
                                                try { dv.RowFilter = dvp.RowFilter; } catch { }
                                                ((DataGridView)_crtlMoja).DataSource = dv;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                catch
                {
                }
            }
            finally
            {
                ctrl.ResumeLayout();
            }
        }

        /// <summary>
        /// Second pass after filling. For EpH_CheckedListBoxMS entries with at least one stored
        /// row, it sets SelectAll to false again. Other plain entries are skipped, and composite
        /// entries are filled once more through EpH_NapuniPostavkuFiltera.
        /// </summary>
        private void EpH_DodatnePostavke(Control ctrl, List<EpH_KontrolaSaPostavkeFiltera> list)
        {
            try
            {
                try
                {
                    #region Kontrole
                    Control _crtlMoja = null;

                    foreach (EpH_KontrolaSaPostavkeFiltera ctv in list)
                    {
                        _crtlMoja = null;

                        try
                        {
                            _crtlMoja = EpExtendedMethodes.EpH_GetAll_I(ctrl, typeof(Control)).OfType<Control>().Where(p => p.Name.Equals(ctv.XNazivKontrole)).First();
                        }
                        catch { }

                        if (_crtlMoja != null)
                        {
                            if (ctv.XVrednostKontrole is EpH_KompozitnaKontrolaSaPostavkeFiltera)
                            {
                                if (_crtlMoja.HasChildren)
                                {
                                    EpH_NapuniPostavkuFiltera(_crtlMoja, (ctv.XVrednostKontrole as EpH_KompozitnaKontrolaSaPostavkeFiltera).XChildren);
                                }
                            }
                            else
                            {
                                if (_crtlMoja is EpH_CheckedListBoxMS)
                                {
                                    if (ctv.XVrednostKontrole is DataTable)
                                    {
                                        if (((DataTable)ctv.XVrednostKontrole).Rows.Count > 0)
                                        {
                                            ((EpH_CheckedListBoxMS)_crtlMoja).EpH_SelectAll = false;
                                        }
                                    }
                                }
                                else
                                    continue;
                            }
                        }
                    }
                    #endregion
                }
                catch
                {
                }
            }
            finally
            {
                ctrl.ResumeLayout();
            }
        }

        /// <summary>
        /// With a null set, it asks for the name, default flag and optional public flag, then
        /// creates a new set. With an existing set, it edits that set's name, flags and values in
        /// place, then updates its menu item. The dialog returns an object array: [0] name, [1]
        /// default, and optionally [2] public.
        /// </summary>
        private void EpH_SacuvajTrenutniFilter(EpH_PostavkaFiltera fs)
        {
            if (fs == null)
            {
                using (EpH_UnosNazivaPostavkeFiltera ep = new EpH_UnosNazivaPostavkeFiltera())
                {
                    ep.ShowDialog();
                    if (ep.RETURN_VALUE != null)
                    {
                        if (ep.RETURN_VALUE is object[])
                        {
                            String naziv = ((object[])ep.RETURN_VALUE)[0].ToString();
                            Boolean daliDefault = ((object[])ep.RETURN_VALUE)[1].AspToBoolean();
                            // Older two-element results have no public flag, so the set is treated
                            // as private (0).
                            int isPublic = ((object[])ep.RETURN_VALUE).Length > 2 ? ((object[])ep.RETURN_VALUE)[2].AspToInt32() : 0;
                            // A blank name saves nothing. EpH_SaveFilterSet adds the set and
                            // rebuilds the menu without reloading the controls.
                            if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(naziv))
                            {
                                EpH_PostavkaFiltera _novaPostavkaFiltera = EpH_SaveFilterSet(naziv, daliDefault, isPublic);
                            }
                        }
                    }
                }
            }
            else if (fs != null)
            {
                if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(fs.ID_FilterPostavka.ToString()))
                {
                    using (EpH_UnosNazivaPostavkeFiltera ep = new EpH_UnosNazivaPostavkeFiltera(fs))
                    {
                        ep.ShowDialog(XOwner);
                        if (ep.RETURN_VALUE != null)
                        {
                            if (ep.RETURN_VALUE is object[])
                            {
                                String naziv = ((object[])ep.RETURN_VALUE)[0].ToString();
                                Boolean daliDefault = ((object[])ep.RETURN_VALUE)[1].AspToBoolean();
                                int isPublic = ((object[])ep.RETURN_VALUE).Length > 2 ? ((object[])ep.RETURN_VALUE)[2].AspToInt32() : 0;
                                // The default rule is applied to the full list before the set's
                                // own fields change. EpH_CheckIfChanged runs while the set still
                                // holds its old values, and only then is KONTROLE_POSTAVKE
                                // replaced.
                                LISTA_POSTAVKI_FULL.ProveriDefault(fs, daliDefault);
                                fs.Naziv_FilterPostavka = naziv;
                                fs.IsPublic = isPublic;
                                EpH_ListaKontrolaPostavkeFiltera _lclist = EpH_GetValuesFromControls(XFilterPanel);
                                fs.EpH_CheckIfChanged(_lclist);
                                fs.KONTROLE_POSTAVKE = _lclist;
                                try
                                {
                                    // The menu item is found by the set's GUID. Its caption,
                                    // custom data name and Tag are refreshed so that it refers to
                                    // the edited set.
                                    EpH_ContextStripMenuItem _man = podmeni.DropDownItems.OfType<EpH_ContextStripMenuItem>().Where(mi => mi.Tag is EpH_PostavkaFiltera && ((EpH_PostavkaFiltera)mi.Tag).ID_FilterPostavka.Equals(fs.ID_FilterPostavka)).
                                        Select(s => { s.CUSTOM_PODATAK_I.Naziv = fs.Naziv_FilterPostavka; s.Text = fs.Naziv_FilterPostavka; s.Tag = fs; return s; }).FirstOrDefault();
                                    if (fs.Default_FilterPostavka)
                                    {
                                        EpH_SetDefaultItemColor();
                                    }
                                    else
                                    {
                                        // A non-default set is sent through the normal click path.
                                        // That path then loads or deletes the set according to
                                        // whatever lastMouseButton currently holds.
                                        PrimeniFilterButton_ContextMenu_ItemClicked_Child(_man, EventArgs.Empty);
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Goes through the dropdowns of the strip's top-level items and styles every set item.
        /// Default sets become bold, crimson and checked. All others become regular, dark gray and
        /// unchecked. Because Checked is set here, the default set is also the one
        /// EpH_Get_XCurrentPostavka and GetSelektovanaPostavka return.
        /// </summary>
        private void EpH_SetDefaultItemColor()
        {
            try
            {
                IEnumerable<EpH_ContextStripMenuItem> _mi = (XPrimeniFilterButton.ContextMenuStrip as EpH_ContextStripMenu).Items.OfType<EpH_ContextStripMenuItem>().
                    SelectMany(p => p.DropDownItems.OfType<EpH_ContextStripMenuItem>()).Where(p => p.Tag != null && p.Tag is EpH_PostavkaFiltera).
                    Select(s => { s.Font = new Font(s.Font.FontFamily, s.Font.Size, (((EpH_PostavkaFiltera)s.Tag).Default_FilterPostavka ? FontStyle.Bold : FontStyle.Regular)); s.ForeColor = (((EpH_PostavkaFiltera)s.Tag).Default_FilterPostavka ? Color.Crimson : Color.FromArgb(59, 59, 59)); s.Checked = ((EpH_PostavkaFiltera)s.Tag).Default_FilterPostavka; return s; }).ToList();
            }
            catch { }
        }

        /// <summary>
        /// Like EpH_Get_XCurrentPostavka, but returns the menu item itself. It also includes the
        /// top-level items in the search, and it returns null when nothing is checked.
        /// </summary>
        private EpH_ContextStripMenuItem GetSelektovanaPostavka()
        {
            EpH_ContextStripMenuItem selectedItem = null;
            try
            {
                selectedItem = (XPrimeniFilterButton.ContextMenuStrip as EpH_ContextStripMenu).Items.OfType<EpH_ContextStripMenuItem>().
                    SelectMany(mi => mi.DropDownItems.OfType<EpH_ContextStripMenuItem>().Concat(new[] { mi })).FirstOrDefault(x => x.XDisplayStyle == EpH_MenuItemDisplayStyle.XMenu && x.Checked);
            }
            catch { }
            return selectedItem;
        }

        /// <summary>
        /// Loads the first default set of the active context on request. When no default exists, it
        /// does nothing and raises no event.
        /// </summary>
        public void EpH_UcitajDefaultPostavku()
        {
            try
            {
                EpH_PostavkaFiltera _defaultPostavka = XCurrentContext_Postavka.FirstOrDefault(p => p.Default_FilterPostavka);
                if (_defaultPostavka != null)
                {
                    EpH_UcitajIzabraniFilter(_defaultPostavka);
                }
            }
            catch { }
        }

        public EpH_PostavkaFiltera EpH_SaveFilterSet(string name, bool daLiDefault)
        {
            return EpH_SaveFilterSet(name, daLiDefault, 0);
        }

        /// <summary>
        /// Creates a set from the current control values under a new GUID. The set is stamped with
        /// the owner form, the active user and the active context index, and a public set is never
        /// marked default. It is added to the full list, and the menu is rebuilt without reloading,
        /// so the controls keep the values just saved. It returns null when there is no panel or
        /// when building the set throws.
        /// </summary>
        public EpH_PostavkaFiltera EpH_SaveFilterSet(string name, bool daLiDefault, int isPublic)
        {
            if (XFilterPanel == null) return null;
            EpH_PostavkaFiltera postavkaFilter = null;
            try
            {
                // Javne postavke ne mogu biti default.
                if (isPublic == 1)
                    daLiDefault = false;

                postavkaFilter = new EpH_PostavkaFiltera()
                {
                    ID_FilterPostavka = Guid.NewGuid(),
                    Naziv_FilterPostavka = name,
                    KONTROLE_POSTAVKE = EpH_GetValuesFromControls(XFilterPanel),
                    ID_OwnerForm = CurrentFormPodaci.CurrentFormID,
                    ID_User_FilterPostavka = AktivanKorisnik.ID,
                    Default_FilterPostavka = daLiDefault,
                    ContextIndex = XCurrentContext.XContext_Index,
                    IsPublic = isPublic
                };
                LISTA_POSTAVKI_FULL.Add(postavkaFilter);
                EpH_ActivateContext(XCurrentContext.XContext_Index, false);
            }
            catch { }
            return postavkaFilter;
        }

        /// <summary>
        /// Entry point for capture. It returns a new list filled from the panel's child controls,
        /// at any depth.
        /// </summary>
        private EpH_ListaKontrolaPostavkeFiltera EpH_GetValuesFromControls(Control parent)
        {
            EpH_ListaKontrolaPostavkeFiltera list = new EpH_ListaKontrolaPostavkeFiltera();
            EpH_GetValuesRecursive(parent, list);
            return list;
        }

        /// <summary>
        /// Walks only parent's direct children. Nested containers are reached through
        /// EpH_SetAd_HocControl, which recurses back into this method. Only non-null values are
        /// stored, so unselected combo boxes and unrecognized IEpH_Control types leave no entry.
        /// </summary>
        private void EpH_GetValuesRecursive(Control parent, EpH_ListaKontrolaPostavkeFiltera list)
        {
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    Object val = null;
                    Boolean hasChildren = ctrl.HasChildren;

                    // Labels never carry filter state and are not searched for children.
                    if (ctrl is Label)
                    {
                        continue;
                    }

                    if (ctrl is IEpH_Control)
                    {
                        if (ctrl is EpH_MS_ACP_Custom_Konsult)
                        {
                            EpH_MS_ACP_Custom_Konsult _ms_acp = (EpH_MS_ACP_Custom_Konsult)ctrl;
                            // A true value stands for select-all. Otherwise a multi-select stores
                            // a copy of its selected rows, and a single select stores its custom
                            // data object. The load side clones that object before applying it.
                            if (_ms_acp.EpH_SelectAll)
                                val = true;
                            else
                            {
                                if (_ms_acp.EpMultiSelect)
                                {
                                    val = _ms_acp.DT_SELECTED.Copy();
                                }
                                else
                                {
                                    val = _ms_acp.CUSTOM_PODATAK;
                                }
                            }
                        }
                        else if (ctrl is EpH_AutoCompletePickerMS_BWS)
                        {
                            EpH_AutoCompletePickerMS_BWS _ms_acp = (EpH_AutoCompletePickerMS_BWS)ctrl;
                            if (_ms_acp.EpH_SelectAll)
                                val = true;
                            else
                                val = _ms_acp.CUSTOM_PODATAK_LIST.EpH_DeepClone<List<EpH_CustomPodatak>>();
                        }
                        else if (ctrl is EpH_ComboStSt)
                        {
                            val = ((EpH_ComboStSt)ctrl).SelektovanaStavkaPodaci.Fk_stat_Stavke;
                        }
                        else if (ctrl is EpH_ComboJezici)
                        {
                            EpH_ComboJezici _cmbJez = (EpH_ComboJezici)ctrl;
                            if (_cmbJez.SelectedItem != null)
                                val = ((EpH_Jezik_Podatak)_cmbJez.SelectedItem).ID;
                        }
                        else if (ctrl is EpH_ComboBox)
                        {
                            EpH_ComboBox _cmbJez = (EpH_ComboBox)ctrl;
                            if (_cmbJez.SelectedItem != null)
                                val = _cmbJez.SelectedItem.ToString();

                        }
                        else if (ctrl is EpH_CheckedListBoxMS)
                        {
                            EpH_CheckedListBoxMS _clb = (EpH_CheckedListBoxMS)ctrl;

                            // The saved selection is a copy of SELECTED_IDs_DT_0. Loading reads
                            // the IDs from its first column.
                            if (_clb.EpH_SelectAll)
                                val = true;
                            else
                                val = _clb.SELECTED_IDs_DT_0.Copy();
                        }
                        else if (ctrl is EpH_CheckBox)
                        {
                            val = ((EpH_CheckBox)ctrl).Checked;
                        }
                        else if (ctrl is EpH_RadioButton)
                        {
                            val = ((EpH_RadioButton)ctrl).Checked;
                        }
                        else if (ctrl is EpH_RichTextBox)
                        {
                            val = ((EpH_RichTextBox)ctrl).Text;
                        }
                        else if (ctrl is EpH_TextBoxGlobal)
                        {
                            EpH_TextBoxGlobal _txtEp = (EpH_TextBoxGlobal)ctrl;
                            // Date and time text boxes are skipped entirely unless XSacuvajDatume
                            // is true. Because they have no entry, loading the set later does not
                            // touch them.
                            if (!XSacuvajDatume && (_txtEp.XEpDataType == EpDataTypes.epDate || _txtEp.XEpDataType == EpDataTypes.epTime))
                            {
                                continue;
                            }
                            val = _txtEp.Text;
                        }
                        else if (ctrl is EpH_DateTimePicker)
                        {
                            EpH_DateTimePicker _dtp = (EpH_DateTimePicker)ctrl;
                            if (!XSacuvajDatume && _dtp.XPickerType == EpH_DateTimePickerType.Date)
                            {
                                continue;
                            }
                            // A null StringValue is stored as an empty string, so loading clears
                            // the picker instead of skipping it.
                            val = _dtp.StringValue ?? "";
                        }
                        else if (ctrl is EpH_NumericUpDown)
                        {
                            EpH_NumericUpDown _nud = (EpH_NumericUpDown)ctrl;
                            // An empty string is stored for a null value, so loading sets the
                            // value back to null.
                            val = _nud.NumericValue != null ? _nud.NumericValue.ToString() : "";
                        }
                        else if (ctrl is EpH_Panel || ctrl is EpH_PanelPodlogaLite || ctrl is EpH_TableLayoutPanel)
                        {
                            // These container types store nothing themselves. Their children are
                            // captured as one composite entry, or by an event handler.
                            val = null;
                            EpH_SetAd_HocControl(ctrl, list);
                        }
                    }
                    else if (ctrl is TextBox)
                    {
                        val = ((TextBox)ctrl).Text;
                    }
                    else if (ctrl is CheckBox)
                    {
                        val = ((CheckBox)ctrl).Checked;
                    }
                    else if (ctrl is RadioButton)
                    {
                        val = ((RadioButton)ctrl).Checked;
                    }
                    else if (ctrl is ComboBox)
                    {
                        ComboBox _cmbBox = (ComboBox)ctrl;
                        if (_cmbBox.SelectedItem != null)
                            val = _cmbBox.SelectedItem.ToString();
                    }
                    else if (ctrl is DataGridView)
                    {
                        EpH_GetGridViewEventArgs getEvt = new EpH_GetGridViewEventArgs((DataGridView)ctrl);
                        OnEpH_GetGridViewPostavka(getEvt);

                        // The form's handler takes priority. EpH_GetGridView is used only when the
                        // handler supplies no view.
                        DataView dv = getEvt.XDataView ?? EpH_GetGridView((DataGridView)ctrl);
                        if (dv != null && dv.Table != null)
                        {
                            // Stores the whole underlying table, not only the visible rows,
                            // together with the sort and filter text. For example, a view filtered
                            // down to 3 of 10 rows saves all 10 rows plus the filter, and loading
                            // applies the filter again.
                            val = new EpH_DataViewPostavka()
                            {
                                Sort = dv.Sort ?? "",
                                RowFilter = dv.RowFilter ?? "",
                                Podaci = dv.Table.Copy()
                            };
                        }
                    }
                    else
                    {
                        // Any other control, such as a plain Panel or GroupBox, is treated as a
                        // possible container. Controls without children add nothing.
                        EpH_SetAd_HocControl(ctrl, list);
                    }

                    if (val != null)
                    {
                        list.Add(new EpH_KontrolaSaPostavkeFiltera() { XNazivKontrole = ctrl.Name, XVrednostKontrole = val, XTabIndexKontrole = ctrl.TabIndex });
                    }
                }
            }
            catch (Exception ex)
            {
                // An error shows a dialog and ends this level of the walk. Siblings after the
                // failing control are not captured.
                string msg = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                GalromexDialogs.PorukaDlg.PrikaziGresku("EpH_GetValuesRecursive\n" + msg);
            }
        }

        /// <summary>
        /// Captures one container. If a handler sets XHandled, its XValue becomes the container's
        /// single entry, or nothing when XValue is null. Otherwise the children are collected into
        /// a composite entry.
        /// </summary>
        private void EpH_SetAd_HocControl(Control ctrl, EpH_ListaKontrolaPostavkeFiltera list)
        {
            try
            {
                if (ctrl.HasChildren)
                {
                    EpH_Ad_HocControlEventArgs myEvent = new EpH_Ad_HocControlEventArgs(ctrl);
                    OnEpH_Ad_Hoc_ControlProcessing(myEvent);

                    if (myEvent.XHandled)
                    {
                        if (myEvent.XValue != null)
                        {
                            list.Add(new EpH_KontrolaSaPostavkeFiltera() { XNazivKontrole = ctrl.Name, XVrednostKontrole = myEvent.XValue });
                        }
                    }
                    else
                    {
                        EpH_KompozitnaKontrolaSaPostavkeFiltera listChild = new EpH_KompozitnaKontrolaSaPostavkeFiltera();
                        listChild.XNazivKontrole = ctrl.Name;
                        listChild.XTabIndexKontrole = ctrl.TabIndex;
                        EpH_GetValuesRecursive(ctrl, listChild.XChildren);
                        // A container whose children produced no values is dropped. Empty panels
                        // therefore leave no trace in the saved set.
                        if (listChild.XChildren.Count > 0)
                        {
                            // The composite gets TabIndex 999, while its own TabIndex is kept
                            // inside the composite object.
                            list.Add(new EpH_KontrolaSaPostavkeFiltera() { XNazivKontrole = ctrl.Name, XVrednostKontrole = listChild, XTabIndexKontrole = 999 });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                GalromexDialogs.PorukaDlg.PrikaziGresku("EpH_SetAd_HocControl\n" + msg);
            }
        }

        /// <summary>
        /// Finds a DataView behind a grid's DataSource. It handles a BindingSource whose list is a
        /// DataView, a BindingSource over a DataTable, a DataView, or a DataTable, where a table
        /// yields its DefaultView. Any other source returns null, and that grid is not saved.
        /// </summary>
        private static System.Data.DataView EpH_GetGridView(DataGridView dgv)
        {
            if (dgv == null) return null;

            try
            {
                if (dgv.DataSource is BindingSource)
                {
                    BindingSource bs = (BindingSource)dgv.DataSource;
                    if (bs.List is DataView) return (DataView)bs.List;
                    if (bs.DataSource is DataTable) return ((DataTable)bs.DataSource).DefaultView;
                    return null;
                }

                if (dgv.DataSource is DataView) return (DataView)dgv.DataSource;
                if (dgv.DataSource is DataTable) return ((DataTable)dgv.DataSource).DefaultView;
            }
            catch { }
            return null;
        }

        #region Class Helper Methods

        /// <summary>
        /// Removes the active context's sets that belong to the active user. For example, with 3
        /// sets of which 1 is another user's public set, 2 are removed and the menu shows 1. The
        /// return value is true unless the removal throws. Only then is the context activated
        /// again, which rebuilds the menu and loads the checked set.
        /// </summary>
        private bool EpH_ContextIndex_ObrisiSvePostavkeFiltera()
        {
            Boolean _deletedFilter = false;
            try
            {
                try
                {
                    List<EpH_PostavkaFiltera> _toRemove = LISTA_POSTAVKI_FULL.Where(p => XCurrentContext_Postavka.Any(x => x.ID_FilterPostavka == p.ID_FilterPostavka) && p.ID_User_FilterPostavka == AktivanKorisnik.ID).ToList();

                    foreach (EpH_PostavkaFiltera ps in _toRemove)
                    {
                        LISTA_POSTAVKI_FULL.Remove(ps);
                    }

                    _deletedFilter = true;
                }
                catch { }
            }
            finally
            {
                if (_deletedFilter)
                {
                    EpH_ActivateContext(XCurrentContext.XContext_Index);
                }
            }
            return _deletedFilter;
        }

        /// <summary>
        /// Removes one set from the full list. After a successful removal, it reactivates the
        /// context to rebuild podmeni and load the checked set.
        /// </summary>
        private void EpH_ObrisiPojedinacnu(ToolStripMenuItem item, EpH_PostavkaFiltera postavka)
        {
            try
            {
                Boolean _deletedFilter = false;
                if (postavka != null)
                {
                    try
                    {
                        LISTA_POSTAVKI_FULL.Remove(postavka);
                        _deletedFilter = true;
                    }
                    catch { }
                    finally
                    {
                        if (_deletedFilter)
                        {
                            EpH_ActivateContext(XCurrentContext.XContext_Index);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends the active user's sets for this form to sp_InsUpdDelPostavkaFiltera as one table.
        /// Each set becomes a row with its IDs, its default and public flags as 0 or 1, its context
        /// index, GUID, name, and the control values as XML. Errors from the call propagate to
        /// EpH_TrySaveChanges.
        /// </summary>
        private void EpH_SacuvajSvePostavke(EpH_ListaPostavkiFiltera postavke)
        {
            if (postavke.IsChanged)
            {
                //Samo postavke ulogovanog korisnika
                System.Data.DataTable dt = BibliotekaKlasa.Class1.zzGetTabela5().Copy();
                // CopyToDataTable throws InvalidOperationException when there are no rows. The
                // filter catches only the case where the user owns no sets, and then dt remains
                // the empty template copy. So the procedure still receives a table, just with no
                // rows.
                try
                {
                    try
                    {
                        dt = postavke.OfType<EpH_PostavkaFiltera>().Where(s => s.ID_User_FilterPostavka == AktivanKorisnik.ID).Select(s =>
                            BibliotekaKlasa.Class1.EpH_NewRow_Tabela5(((Int64)s.ID.AspToInt64()), ((Int64)s.ID_OwnerForm.AspToInt64()), ((Int64)s.ID_User_FilterPostavka.AspToInt64()), (s.Default_FilterPostavka == true ? 1 : 0), s.ContextIndex, s.IsPublic, s.ID_FilterPostavka.ToString(), s.Naziv_FilterPostavka.ToString(), s.EpH_GetXmlFromPostavka())).CopyToDataTable();
                    }
                    catch (InvalidOperationException) when (!postavke.OfType<EpH_PostavkaFiltera>().Any(s => s.ID_User_FilterPostavka == AktivanKorisnik.ID)) { }
                }
                finally
                {
                    // The table name is set in finally, so it is set both for the built table and
                    // for the empty template.
                    dt.TableName = "tabela_5";
                }

                DataSet dsi = new DataSet();

                if (!DesignMode)
                {
                    try
                    {
                        try
                        {
                            // Exceptions are rethrown unchanged. EpH_TrySaveChanges then shows
                            // them and leaves IsChanged set.
                            dsi = epDataObjects.KreirajDatasetPodaci(
                                "sp_InsUpdDelPostavkaFiltera", new object[,] { { "@Kor_id", AktivanKorisnik.ID }, { "@Form_id", CurrentFormPodaci.CurrentFormID }, { "@Podaci", dt } });
                        }
                        catch { throw; }
                    }
                    finally
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Loads every set for a user and form. It copies the first result table and builds the
        /// list from it in finally. A failed call, a missing table or design mode gives an empty
        /// DataTable or no query at all, so the caller always receives a list, possibly empty.
        /// </summary>
        private EpH_ListaPostavkiFiltera EpH_DajSvePostavke(Int64 idUser, Int64 idForm)
        {
            EpH_ListaPostavkiFiltera list = new EpH_ListaPostavkiFiltera();
            DataSet _ds = new DataSet();
            DataTable dt = new DataTable();
            if (!DesignMode)
            {
                try
                {
                    try
                    {
                        _ds = epDataObjects.KreirajDatasetPodaci(
                            "sp_PagePostavkaFiltera", new object[,] { { "@kor_id", idUser }, { "@form_id", idForm } });
                        if (_ds != null)
                        {
                            if (_ds.Tables.Count > 0)
                            {
                                dt = _ds.Tables[0].Copy();
                            }
                        }
                    }
                    catch { }
                }
                finally
                {
                    list = new EpH_ListaPostavkiFiltera(dt, idUser, idForm);
                }
            }
            return list;
        }

        #endregion
    }
}
