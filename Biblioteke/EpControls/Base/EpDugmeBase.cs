using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;

namespace EpControls.Base
{
    /// <summary>
    /// The program's button: its caption is looked up by lexeme number, its colours come from its
    /// own defaults, and it can carry an image placed where XEpH_LocationOfImage says (another
    /// image while it is disabled).
    /// </summary>
    public class EpDugmeBase : Button
    {
        private int idLexeme = 0;
        private bool defColor = false;
        private Color mojDefColorVrednost = SystemColors.Control;
        private Color mojDefForeColorVrednost = SystemColors.ControlText;
        private bool koristimFlatStyle = false;
        private string kojiRpt = null;
        private Image xButtonImage = null;
        private Image xLockedImage = null;
        private EpH_ControlState xControlState;
        private EpH_InputState xInputState;
        private EpH_LocationOfImage xLocationOfImage;

        /// <summary>
        /// Lexeme number of the caption; at run time the caption is read from the database when
        /// the control is created, and again when the number changes.
        /// </summary>
        [DefaultValue(0)]
        public int pIdLexeme
        {
            get { return idLexeme; }
            set
            {
                idLexeme = value;
                if (IsHandleCreated)
                    PostaviCaption();
            }
        }

        private void PostaviCaption()
        {
            if (idLexeme > 0 && !DesignMode)
                Text = BazneFunkcije.bfMojCaption(idLexeme.ToString());
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PostaviCaption();
        }

        /// <summary>
        /// When set, the button is painted in mojDefColor and mojDefForeColor.
        /// </summary>
        [DefaultValue(false)]
        public bool DefColor
        {
            get { return defColor; }
            set
            {
                defColor = value;
                PostaviBoje();
            }
        }

        public Color mojDefColor
        {
            get { return mojDefColorVrednost; }
            set
            {
                mojDefColorVrednost = value;
                PostaviBoje();
            }
        }

        public Color mojDefForeColor
        {
            get { return mojDefForeColorVrednost; }
            set
            {
                mojDefForeColorVrednost = value;
                PostaviBoje();
            }
        }

        /// <summary>
        /// Colour of the frame of the flat button.
        /// </summary>
        public Color pBojaOkvira
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }

        /// <summary>
        /// When set, the button is drawn flat.
        /// </summary>
        [DefaultValue(false)]
        public bool pKoristimFlatStyle
        {
            get { return koristimFlatStyle; }
            set
            {
                koristimFlatStyle = value;
                if (koristimFlatStyle)
                    FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// Name of the report the button prints.
        /// </summary>
        [DefaultValue(null)]
        public string pKojiRpt
        {
            get { return kojiRpt; }
            set { kojiRpt = value; }
        }

        /// <summary>
        /// The image of the enabled button.
        /// </summary>
        [DefaultValue(null)]
        public Image XButtonImage
        {
            get { return xButtonImage; }
            set
            {
                xButtonImage = value;
                PostaviSliku();
            }
        }

        /// <summary>
        /// The image of the disabled button.
        /// </summary>
        [DefaultValue(null)]
        public Image XLockedImage
        {
            get { return xLockedImage; }
            set
            {
                xLockedImage = value;
                PostaviSliku();
            }
        }

        public EpH_ControlState XEpH_ControlState
        {
            get { return xControlState; }
            set { xControlState = value; }
        }

        public EpH_InputState XEpH_InputState
        {
            get { return xInputState; }
            set { xInputState = value; }
        }

        /// <summary>
        /// Where the image stands on the button.
        /// </summary>
        public EpH_LocationOfImage XEpH_LocationOfImage
        {
            get { return xLocationOfImage; }
            set
            {
                xLocationOfImage = value;
                ImageAlign = PolozajSlike(value.ToString());
            }
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            PostaviSliku();
            base.OnEnabledChanged(e);
        }

        private void PostaviBoje()
        {
            if (!defColor)
                return;
            BackColor = mojDefColorVrednost;
            ForeColor = mojDefForeColorVrednost;
        }

        private void PostaviSliku()
        {
            Image = (!Enabled && xLockedImage != null) ? xLockedImage : xButtonImage;
        }

        /// <summary>
        /// The alignment of an image placed at the named side (left, right, top or centre).
        /// </summary>
        internal static ContentAlignment PolozajSlike(string polozaj)
        {
            switch (polozaj.TrimStart('_').ToLower())
            {
                case "left":
                case "levo":
                case "lefttoright":
                    return ContentAlignment.MiddleLeft;
                case "right":
                case "desno":
                    return ContentAlignment.MiddleRight;
                case "top":
                case "vrh":
                    return ContentAlignment.TopCenter;
                default:
                    return ContentAlignment.MiddleCenter;
            }
        }
    }
}
