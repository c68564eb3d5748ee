/*
 * Shows a borderless dialog where the user picks how a record is resolved: the single current item
 * or a cumulative list per article. The result is kept in one field, which the caller reads
 * through GetKnjigaRokovaModelRazresenja after the form closes. The Nastavi and Odustani buttons,
 * the Right arrow key and the Escape key all end in OnNastavi or OnOdustani. Each of those sets
 * the field and then closes the form. Checking either radio button shows or hides the article and
 * quantity labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    public class frmModelResavanja : Form
    {
        private Panel panel2;
        private Panel panel1;
        private Button btnNastavi;
        private Button btnOdustani;
        private Label lbHeader;
        private IContainer components = null;

        /// <summary>
        /// This font is passed to InitHighLight on both radio buttons, and its size matches the
        /// font the designer code gives them.
        /// </summary>
        Font font = new Font("Microsoft Sans Serif", 15.75f);

        /// <summary>
        /// Stays None unless OnNastavi runs, so None tells the caller the dialog was cancelled or
        /// closed another way.
        /// </summary>
        KnjigaRokovaModelRazresenja KnjigaRokovaModelRazresenja = KnjigaRokovaModelRazresenja.None;
        Label lbKolicina = new Label();
        Label lbArtikal = new Label();

        public frmModelResavanja(int fk_artikal, decimal kolicina, string artikal)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because panel1 and both radio buttons are only
            // created there.
            InitLabel();

            // Reading Handle forces window creation. WS_EX_COMPOSITED then makes the window and
            // its children paint double-buffered.
            int exstyle = NativeWinAPI.GetWindowLong(Handle, NativeWinAPI.GWL_EXSTYLE);
            exstyle |= NativeWinAPI.WS_EX_COMPOSITED;
            NativeWinAPI.SetWindowLong(Handle, NativeWinAPI.GWL_EXSTYLE, exstyle);

            rbPojedinacno.InitHighLight(font);
            rbKumulativno.InitHighLight(font);

            lbArtikal.Text = artikal;
            // "N3" gives three decimals with culture group separators, e.g. 1234.5 shows as
            // "1,234.500" in en-US.
            lbKolicina.Text = "preostala količina: " + kolicina.ToString("N3");
        }

        #region [ Init UI ]
        RadioButtonHighLight rbKumulativno = null;
        RadioButtonHighLight rbPojedinacno = null;
        void InitLabel()
        {
            panel1.Controls.Add(lbKolicina);
            panel1.Controls.Add(lbArtikal);

            //
            //lbKolicina
            //
            lbKolicina.ForeColor = Color.FromArgb(65, 65, 65);
            // The right edge is at 264 + 289 = 553, the same as btnNastavi's right edge in panel2,
            // so the right-aligned quantity lines up with the button below it.
            lbKolicina.Location = new Point(264, 200);
            lbKolicina.Name = "lbKolicina";
            lbKolicina.Size = new Size(289, 16);
            lbKolicina.TabIndex = 4;
            lbKolicina.TextAlign = ContentAlignment.MiddleRight;
            //
            //lbArtikal
            //
            lbArtikal.ForeColor = Color.FromArgb(65, 65, 65);
            // This label sits below both radio buttons (y 37 and 80) and just above lbKolicina at
            // y 200.
            lbArtikal.Location = new Point(4, 173);
            lbArtikal.Name = "lbArtikal";
            lbArtikal.Size = new Size(545, 16);
            lbArtikal.TabIndex = 3;
            lbArtikal.Text = "...";
        }

        /// <summary>
        /// keyData carries modifiers, so Shift+Tab ("Tab, Shift") matches none of the checks below.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //prvi enter ili tab
            if ((keyData.ToString().ToLower() == "enter" || keyData == Keys.Return)
                && (rbKumulativno.Focused || rbPojedinacno.Focused))
            {
                // Neither the Enter branch nor the Tab branch returns, so the key still reaches
                // base.ProcessCmdKey after focus moves to btnNastavi.
                this.ActiveControl = btnNastavi;
                btnNastavi.Focus();
            }

            if ((keyData.ToString().ToLower() == "tab" || keyData == Keys.Tab)
                && (rbKumulativno.Focused || rbPojedinacno.Focused))
            {
                this.ActiveControl = btnNastavi;
                btnNastavi.Focus();
            }

            //desna strelica
            if (keyData == Keys.Right && (rbKumulativno.Focused || rbPojedinacno.Focused))
            {
                // The Right arrow confirms straight from a focused radio button, and returning
                // true keeps the key from base processing.
                OnNastavi();
                return true;
            }

            //esc
            if (keyData == Keys.Escape)
            {
                // Escape cancels whichever control has focus, because this check does not test
                // focus.
                OnOdustani();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only two outcomes: Pojedinacno when that button is checked, otherwise Kumulativno.
        /// </summary>
        void OnNastavi()
        {   this.KnjigaRokovaModelRazresenja = rbPojedinacno.Checked ? KnjigaRokovaModelRazresenja.Current : KnjigaRokovaModelRazresenja.Cumulative;
            // The field must be set before Close, because the caller reads it once the dialog is
            // gone.
            this.Close();
        }

        /// <summary>
        /// The field is set to None explicitly, so cancelling yields None whatever value it held
        /// before.
        /// </summary>
        void OnOdustani()
        {   this.KnjigaRokovaModelRazresenja = KnjigaRokovaModelRazresenja.None;
            this.Close();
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

        /// <summary>
        /// rbPojedinacno starts checked, so the article and quantity labels start visible and
        /// confirming without a change gives Current.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnNastavi = new Button();
            this.btnOdustani = new Button();
            this.lbHeader = new Label();
            this.panel2 = new Panel();
            this.rbKumulativno = new RadioButtonHighLight();
            this.rbPojedinacno = new RadioButtonHighLight();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            //panel1
            //
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rbKumulativno);
            this.panel1.Controls.Add(this.rbPojedinacno);
            this.panel1.Location = new Point(3, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(560, 224);
            this.panel1.TabIndex = 0;
            //
            //btnNastavi
            //
            this.btnNastavi.BackColor = Color.DimGray;
            this.btnNastavi.FlatAppearance.BorderColor = Color.FromArgb(65, 65, 65);
            this.btnNastavi.FlatStyle = FlatStyle.Flat;
            this.btnNastavi.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnNastavi.ForeColor = Color.WhiteSmoke;
            this.btnNastavi.Location = new Point(407, 5);
            this.btnNastavi.Name = "btnNastavi";
            this.btnNastavi.Size = new Size(146, 36);
            this.btnNastavi.TabIndex = 1;
            this.btnNastavi.Text = "nastavi >>";
            this.btnNastavi.UseVisualStyleBackColor = false;
            this.btnNastavi.Click += new EventHandler(this.btnNastavi_Click);
            //
            //btnOdustani
            //
            this.btnOdustani.BackColor = Color.DimGray;
            this.btnOdustani.FlatAppearance.BorderColor = Color.FromArgb(65, 65, 65);
            this.btnOdustani.FlatStyle = FlatStyle.Flat;
            this.btnOdustani.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnOdustani.ForeColor = Color.WhiteSmoke;
            this.btnOdustani.Location = new Point(7, 5);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new Size(146, 36);
            this.btnOdustani.TabIndex = 3;
            this.btnOdustani.Text = "odustani !";
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new EventHandler(this.btnOdustani_Click);
            //
            //lbHeader
            //
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbHeader.ForeColor = Color.White;
            this.lbHeader.Location = new Point(7, 7);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new Size(172, 16);
            this.lbHeader.TabIndex = 4;
            this.lbHeader.Text = "izaberite model rešavanja...";
            //
            //panel2
            //
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnOdustani);
            this.panel2.Controls.Add(this.btnNastavi);
            this.panel2.Location = new Point(3, 253);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(560, 49);
            this.panel2.TabIndex = 5;
            //
            //rbKumulativno
            //
            this.rbKumulativno.AutoSize = true;
            this.rbKumulativno.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rbKumulativno.Location = new Point(45, 80);
            this.rbKumulativno.Name = "rbKumulativno";
            this.rbKumulativno.Size = new Size(438, 29);
            this.rbKumulativno.TabIndex = 1;
            this.rbKumulativno.Text = "KUMULATIVNA LISTA (po artiklima zbirno)";
            this.rbKumulativno.UseVisualStyleBackColor = true;
            this.rbKumulativno.CheckedChanged += new EventHandler(this.rbProdato_CheckedChanged);
            //
            //rbPojedinacno
            //
            this.rbPojedinacno.AutoSize = true;
            this.rbPojedinacno.Checked = true;
            this.rbPojedinacno.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rbPojedinacno.ForeColor = Color.Black;
            this.rbPojedinacno.Location = new Point(45, 37);
            this.rbPojedinacno.Name = "rbPojedinacno";
            this.rbPojedinacno.Size = new Size(349, 29);
            this.rbPojedinacno.TabIndex = 0;
            this.rbPojedinacno.TabStop = true;
            this.rbPojedinacno.Text = "TEKUĆI PODATAK (pojedinačno)";
            this.rbPojedinacno.UseVisualStyleBackColor = true;
            this.rbPojedinacno.CheckedChanged += new EventHandler(this.rbProdato_CheckedChanged);
            //
            //frmModelResavanja
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(65, 65, 65);
            this.ClientSize = new Size(565, 304);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmModelResavanja";
            this.Text = "Form3";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shared by both radio buttons. Article and remaining quantity are shown only for the
        /// single-item choice.
        /// </summary>
        private void rbProdato_CheckedChanged(object sender, System.EventArgs e)
        {
            // The DesignMode guard keeps the designer from running the label logic.
            if (this.DesignMode) return;
            lbArtikal.Visible = rbPojedinacno.Checked;
            lbKolicina.Visible = rbPojedinacno.Checked;
        }

        private void btnOdustani_Click(object sender, System.EventArgs e)
        {
            if (this.DesignMode) return;
            OnOdustani();
        }

        private void btnNastavi_Click(object sender, System.EventArgs e)
        {
            // The form closes only through OnNastavi or OnOdustani, because FormBorderStyle.None
            // leaves no title-bar close button.
            if (this.DesignMode) return;
            OnNastavi();
        }

        /// <summary>
        /// Read after the dialog closes. None means no model was chosen.
        /// </summary>
        internal KnjigaRokovaModelRazresenja GetKnjigaRokovaModelRazresenja
        {
            get
            {
                return this.KnjigaRokovaModelRazresenja;
            }
        }
    }
}
