/*
 * A ListBox subclass that stores two integer settings, ColumnIndex and ColumnForDisable, both
 * starting at -1 and shown in the property grid; nothing in the class reads them. Only the
 * container constructor registers the control and sets the background colour and single border, so
 * the parameterless constructor keeps the ListBox defaults.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    public class NewListBox : ListBox
    {
        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so the null check stops disposal from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        private IContainer components = null;

        public NewListBox()
        {
            this.InitializeComponent();
        }

        public NewListBox(IContainer container)
        {
            // Adding to the container lets the container dispose this control with it.
            container.Add(this);
            this.InitializeComponent();
            this.BackColor = Color.FromArgb(255, 255, 192);
            this.BorderStyle = BorderStyle.FixedSingle;
        }


        private int columnIndex = -1;
        [Description("To assign this ListBox to paticular column of DataGridView"),
        Category("Binding Column"),
        Browsable(true)]
        public int ColumnIndex
        {
            get { return columnIndex; }
            set { columnIndex = value; }
        }

        private int columnForDisable = -1;
        [Description("Column form DataGridView that, if set, prevents list from popping up"),
        Category("Control Column"),
         Browsable(true)]
        public int ColumnForDisable
        {
            get { return columnForDisable; }
            set { columnForDisable = value; }
        }

    }
}
