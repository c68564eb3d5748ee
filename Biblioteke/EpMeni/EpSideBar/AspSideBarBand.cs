using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace EpMeni.EpSideBar
{
    /// <summary>
    /// One band of a side menu: its caption (looked up by ID_Leksem), its images and the container
    /// the screen puts its controls in.
    /// </summary>
    public class AspSideBarBand : Panel
    {
        private readonly Panel userControlsContainer = new Panel();
        private int idLeksem = 0;
        private bool controlReadOnly = false;
        private bool zakljucan = false;

        public AspSideBarBand()
        {
            userControlsContainer.Dock = DockStyle.Fill;
            Controls.Add(userControlsContainer);
        }

        public AspSideBarBand(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// The panel holding the band's controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel XUserControlsContainer
        {
            get { return userControlsContainer; }
        }

        public Image XLargeImage { get; set; }
        public Image XSmallImage { get; set; }

        /// <summary>
        /// Lexeme number of the caption; at run time the caption is read from the database when the
        /// band is created, and again when the number changes.
        /// </summary>
        [DefaultValue(0)]
        public int ID_Leksem
        {
            get { return idLeksem; }
            set
            {
                idLeksem = value;
                if (IsHandleCreated)
                    PostaviCaption();
            }
        }

        private void PostaviCaption()
        {
            if (idLeksem > 0 && !DesignMode)
                Text = BazneFunkcije.bfMojCaption(idLeksem.ToString());
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PostaviCaption();
        }

        /// <summary>
        /// The menu's header shows the caption of its active band.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null)
                Parent.Invalidate();
        }

        /// <summary>
        /// Whether the band may be used while its screen edits a record.
        /// </summary>
        [DefaultValue(false)]
        public bool AccessInEditMode { get; set; }

        /// <summary>
        /// Whether the band may be used while its screen enters a new record.
        /// </summary>
        [DefaultValue(false)]
        public bool AccessInInserttMode { get; set; }

        /// <summary>
        /// Whether the band takes part when its screen runs its controls through their states.
        /// </summary>
        [DefaultValue(false)]
        public bool Run { get; set; }

        /// <summary>
        /// A read-only band cannot be used.
        /// </summary>
        [DefaultValue(false)]
        public bool ControlReadOnly
        {
            get { return controlReadOnly; }
            set
            {
                controlReadOnly = value;
                Enabled = !controlReadOnly && !zakljucan;
            }
        }

        [DefaultValue(true)]
        public bool ControlVisible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>
        /// A locked band cannot be used.
        /// </summary>
        [DefaultValue(false)]
        public bool Lock
        {
            get { return zakljucan; }
            set
            {
                zakljucan = value;
                Enabled = !controlReadOnly && !zakljucan;
            }
        }
    }
}
