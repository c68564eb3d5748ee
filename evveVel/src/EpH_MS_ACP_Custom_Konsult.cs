/*
 * Extends the multi-select auto-complete picker with a check box docked at its left edge that
 * mirrors EpH_SelectAll. A setter turns one search column into the base's KOLONE_NAZIV_OR list,
 * and three properties read and write the ID, code and name of CUSTOM_PODATAK. The check box and
 * EpH_SelectAll are kept in step both ways, but only a click on the box raises
 * OnEpValidate_MS_BWS. The two parameter events are declared again with custom-search handler
 * types, and the overridden raisers fire these new events in place of the base ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// EpH_AutoCompletePickerMS_BWS with its own "all" check box (EpH_SelectAllVisible), a single
    /// search column (EpH_KolonaZaPretragu), the single value as XID, XSifra and XNaziv, and the
    /// custom-search forms of the parameter events.
    /// </summary>
    public class EpH_MS_ACP_Custom_Konsult : EpH_AutoCompletePickerMS_BWS
    {
        private EpH_CheckBox chkSve;
        private string epH_KolonaZaPretragu = string.Empty;
        private EpH_CimeAzuriramInsUpdKomandu xCimeAzuriramInsUpdKomandu = EpH_CimeAzuriramInsUpdKomandu.Nista;
        private int fKojiSamRedniBrojIUParametra = 0;

        public EpH_MS_ACP_Custom_Konsult()
        {
            // Docked left at 18 px and left out of the tab order, so Tab skips it.
            chkSve = new EpH_CheckBox();
            chkSve.Dock = DockStyle.Left;
            chkSve.Width = 18;
            chkSve.TabStop = false;
            chkSve.CheckedChanged += new EventHandler(chkSve_CheckedChanged);
            Controls.Add(chkSve);
        }

        #region Events

        /// <summary>
        /// Hides the base event; the override below raises only this one, so handlers attached
        /// through a base-typed reference are not called from here.
        /// </summary>
        public new event EpH_DodatniParametri_CustomSearch_BwsFormeEventHandler EpH_DodatniParametriBwsForme;

        protected override IEpH_DodatniParametri_BWS_MS OnEpH_DodatniParametriBwsForme()
        {
            EpH_DodatniParametri_CustomSearch_BwsFormeEventArgs e = new EpH_DodatniParametri_CustomSearch_BwsFormeEventArgs();
            if (EpH_DodatniParametriBwsForme != null)
                EpH_DodatniParametriBwsForme(this, e);
            // With no subscriber, whatever the fresh args hold is returned.
            return e.XDodatniParametriBwsForme;
        }

        public new event EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventHandler EpSearchParameters_ACL_MS_BWS;

        protected override void OnEpSearchParameters_ACL_MS_BWS(EpH_IncrementCustomDefaultParameters parametri)
        {
            if (EpSearchParameters_ACL_MS_BWS != null)
                EpSearchParameters_ACL_MS_BWS(this, new EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventArgs(parametri));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Column the typed text is looked for in; empty means "naziv".
        /// </summary>
        [Category("EuroPos :"), DefaultValue("")]
        public string EpH_KolonaZaPretragu
        {
            get { return epH_KolonaZaPretragu; }
            set
            {
                // Null is kept as empty; e.g. "sifra" gives KOLONE_NAZIV_OR = ["sifra"], while ""
                // or null gives an empty list.
                epH_KolonaZaPretragu = value ?? string.Empty;
                KOLONE_NAZIV_OR = epH_KolonaZaPretragu.Length == 0 ? new List<string>() : new List<string> { epH_KolonaZaPretragu };
            }
        }

        /// <summary>
        /// Shows the "all" check box.
        /// </summary>
        [Category("EuroPos :"), DefaultValue(true)]
        public bool EpH_SelectAllVisible
        {
            get { return chkSve.Visible; }
            set { chkSve.Visible = value; }
        }

        public override bool EpH_SelectAll
        {
            get { return base.EpH_SelectAll; }
            set
            {
                // Base first, then the box: the box's CheckedChanged handler then finds both equal
                // and does nothing, so setting this property in code never raises
                // OnEpValidate_MS_BWS.
                base.EpH_SelectAll = value;
                chkSve.Checked = value;
            }
        }

        /// <summary>
        /// Whether the value goes into the form's insert/update command by ID or by code.
        /// </summary>
        [Category("EuroPos : Sql Properties")]
        public EpH_CimeAzuriramInsUpdKomandu XCimeAzuriramInsUpdKomandu
        {
            get { return xCimeAzuriramInsUpdKomandu; }
            set { xCimeAzuriramInsUpdKomandu = value; }
        }

        [Category("EuroPos : Sql Properties"), Description("Koji sam redni broj u parametru"), DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return fKojiSamRedniBrojIUParametra; }
            set { fKojiSamRedniBrojIUParametra = value; }
        }

        /// <summary>
        /// ID of the single value; 0 clears it.
        /// </summary>
        [Browsable(false)]
        public long XID
        {
            get { return CUSTOM_PODATAK.ID; }
            set
            {
                // Each of the three setters reads CUSTOM_PODATAK, changes one member and assigns
                // it back, so the base property's setter runs on every change; here the ID is
                // narrowed from long to int.
                EpH_CustomPodatak p = CUSTOM_PODATAK;
                p.ID = (int)value;
                CUSTOM_PODATAK = p;
            }
        }

        /// <summary>
        /// Code of the single value.
        /// </summary>
        [Browsable(false)]
        public string XSifra
        {
            get { return CUSTOM_PODATAK.Sifra; }
            set
            {
                EpH_CustomPodatak p = CUSTOM_PODATAK;
                p.Sifra = value;
                CUSTOM_PODATAK = p;
            }
        }

        /// <summary>
        /// Name of the single value.
        /// </summary>
        [Browsable(false)]
        public string XNaziv
        {
            get { return CUSTOM_PODATAK.Naziv; }
            set
            {
                EpH_CustomPodatak p = CUSTOM_PODATAK;
                p.Naziv = value;
                CUSTOM_PODATAK = p;
            }
        }

        #endregion

        private void chkSve_CheckedChanged(object sender, EventArgs e)
        {
            // Reached from a user click or from the EpH_SelectAll setter; only when the box and
            // the base disagree, which is the click case, is the base updated and validation
            // raised. It writes base.EpH_SelectAll rather than the override, which would set the
            // box again.
            if (base.EpH_SelectAll != chkSve.Checked)
            {
                base.EpH_SelectAll = chkSve.Checked;
                OnEpValidate_MS_BWS();
            }
        }
    }
}
