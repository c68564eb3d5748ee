/*
 * Bundles a descriptive name, an optional numeric index, a WinForms panel and an EpH_SplitButton
 * into one context object, and gives each instance its own Guid. The name, panel and button show
 * in the designer property grid under their categories, while the Guid and the index are hidden
 * from it.
 */
using System;
using System.ComponentModel;


namespace evveVel
{
    [Serializable]
    public class EpH_FilterContext
    {

        string xContextNaziv;
        Guid xContextGuid;
        long? xContextIndex;

        /// <summary>
        /// Chains to the parameterless constructor first, so the Guid is generated and the fields
        /// are reset before the given values are stored; null arguments stay null.
        /// </summary>
        public EpH_FilterContext(long? contextIndex, string conextNaziv, System.Windows.Forms.Panel contextPanel, EpH_SplitButton cobtextButton)
            : this()
        {
            XContext_Index = contextIndex;
            XContext_Naziv = conextNaziv;
            XContext_FilterButton = cobtextButton;
            XContext_FilterPanel= contextPanel;
        }
        public EpH_FilterContext()
        {
            Anuliraj();
        }

        /// <summary>
        /// Assigns a new Guid and clears everything else, so calling it on an existing instance
        /// also changes that instance's identity.
        /// </summary>
        void Anuliraj()
        {
            this.ID_Kontekst_Guid = Guid.NewGuid();
            this.XContext_Index = null;
            this.XContext_Naziv = "";
            this.XContext_FilterButton = null;
            this.xFilterPanel = null;
        
        }


        [Category("EpH Filter Context"), Description("Opisni naziv konteksta (vidljivo u designeru).")]      
        public string XContext_Naziv
        {
            get { return xContextNaziv; }
            set { xContextNaziv = value; }
        }


        System.Windows.Forms.Control xFilterPanel;
        [Category("EpH Filter Context"), Description("Panel koji pripada ovom kontekstu.")]
        public System.Windows.Forms.Control XContext_FilterPanel
        {
            get { return xFilterPanel; }
            set { xFilterPanel = value; }
        }

        EpH_SplitButton xFilterButton;


        [Category("EpH Filter Binding"), Description("Button koji upravlja ovim filterom.")]
        public EpH_SplitButton XContext_FilterButton
        {
            get { return xFilterButton; }
            set { xFilterButton = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the property grid; every construction sets a new
        /// Guid.
        /// </summary>
        [Browsable(false)]
        public Guid ID_Kontekst_Guid
        {
            get { return xContextGuid; }
            set { xContextGuid = value; }
        }
        [Browsable(false)]
        public long? XContext_Index
        {
            get { return xContextIndex; }
            set { xContextIndex = value; }
        }

        /// <summary>
        /// Falls back to object.ToString when XContext_Naziv is null or empty, so lists and the
        /// designer show the name whenever one is set.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(XContext_Naziv) ? base.ToString() : XContext_Naziv;
        }


    }
}
