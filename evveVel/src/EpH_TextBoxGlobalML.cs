using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Multilingual text box: a text box for the default language whose other-language texts
    /// (EpH_NaJezicima_DT: record id, language id, text) show in a tooltip while the form only
    /// shows data and the box is collapsed (DrawBorder off).
    /// </summary>
    public class EpH_TextBoxGlobalML : UserControl
    {
        private readonly EpH_TextBoxGlobal tbDefault = new EpH_TextBoxGlobal();
        private EpH_MLToolTipProvider provider = null;

        public EpH_TextBoxGlobalML()
        {
            tbDefault.Dock = DockStyle.Fill;
            Controls.Add(tbDefault);
            Height = tbDefault.Height;
        }

        /// <summary>
        /// The texts in the other languages: t0_bigint_0 record id, t0_bigint_1 language id,
        /// t0_nvarchar1 text.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable EpH_NaJezicima_DT { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaznaForma XParentForm
        {
            get { return FindForm() as BaznaForma; }
        }

        private bool drawBorder = false;
        /// <summary>
        /// The box is expanded (framed); the tooltip shows only while it is not.
        /// </summary>
        [DefaultValue(false)]
        public bool DrawBorder
        {
            get { return drawBorder; }
            set
            {
                drawBorder = value;
                BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        /// <summary>
        /// Name of the id column of the bound record.
        /// </summary>
        [DefaultValue(null)]
        public string XCurrentRowIdName { get; set; }

        [DefaultValue(null)]
        public EpH_Label XAssociatedLabel { get; set; }

        private EpH_TbGlobalMLDodatak xMLDodatak = null;
        /// <summary>
        /// The company's languages; setting them turns the tooltip on.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EpH_TbGlobalMLDodatak XMLDodatak
        {
            get { return xMLDodatak; }
            set
            {
                xMLDodatak = value;
                if (provider != null)
                    provider.Dispose();
                provider = value != null ? new EpH_MLToolTipProvider(this, tbDefault, value) : null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && provider != null)
            {
                provider.Dispose();
                provider = null;
            }
            base.Dispose(disposing);
        }
    }
}
