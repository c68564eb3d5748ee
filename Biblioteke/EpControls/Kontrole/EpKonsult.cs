using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Kontrole
{
    /// <summary>
    /// The lookup field of the older screens: an EpKonsultLite that may stand in a group box, with
    /// its own colours for the list and entry buttons, and SetValue to put a code in from code.
    /// </summary>
    public class EpKonsult : EpKonsultLite
    {
        private readonly GroupBox gbOkvir = new GroupBox();
        private bool prikaziJedanRedRO = false;

        public EpKonsult()
        {
            gbOkvir.Dock = DockStyle.Fill;
            gbOkvir.Visible = false;
            Controls.Add(gbOkvir);
            gbOkvir.SendToBack();
        }

        /// <summary>
        /// Whether a group box frames the field.
        /// </summary>
        [DefaultValue(false)]
        public bool GroupBoxVisible
        {
            get { return gbOkvir.Visible; }
            set { gbOkvir.Visible = value; }
        }

        /// <summary>
        /// The font of the code and its label.
        /// </summary>
        public Font FontLabeleSifra
        {
            get { return tbSifra.Font; }
            set
            {
                tbSifra.Font = value;
                labSifra.Font = value;
            }
        }

        public Color MojDefColorButtonLista
        {
            get { return butLista.BackColor; }
            set { butLista.BackColor = value; }
        }

        public Color MojDefForeColorButtonLista
        {
            get { return butLista.ForeColor; }
            set { butLista.ForeColor = value; }
        }

        public Color MojDefColorButtonUnos
        {
            get { return butUnos.BackColor; }
            set { butUnos.BackColor = value; }
        }

        public Color MojDefForeColorButtonUnos
        {
            get { return butUnos.ForeColor; }
            set { butUnos.ForeColor = value; }
        }

        /// <summary>
        /// When set, the field shows its record on one line and takes no input.
        /// </summary>
        [DefaultValue(false)]
        public bool PrikaziJedanRedRO
        {
            get { return prikaziJedanRedRO; }
            set
            {
                prikaziJedanRedRO = value;
                tbSifra.ReadOnly = value;
                butLista.Visible = !value;
                butUnos.Visible = !value;
                labCaption.Visible = !value;
            }
        }

        /// <summary>
        /// Puts the code given in the field and reads its record; an empty code clears it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SetValue
        {
            set { PostaviSifru(value ?? string.Empty); }
        }
    }
}
