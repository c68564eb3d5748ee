using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;
using BazneKlase;
using evveVel.Properties;
#nullable disable
namespace evveVel
{
    public partial class EpH_ToastNotifikacija
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            butClose = new EpH_ButtonImage();
            lblTitle = new EpH_Label();
            lblMessage = new EpH_Label();
            epH_Panel1 = new EpH_Panel();
            icon = new PictureBox();
            accent = new EpH_Panel();
            _animTimer = new Timer(components);
            _closeTimer = new Timer(components);
            _fadeTimer = new Timer(components);
            ((System.ComponentModel.ISupportInitialize)LAYOUT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LOG_PREVIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EXPORT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsMultiLingval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pAktivniGrid).BeginInit();
            epH_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)icon).BeginInit();
            SuspendLayout();
            // 
            // LAYOUT
            // 
            LAYOUT.XOwner = this;
            // 
            // butClose
            // 
            butClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            butClose.BackColor = Color.LightSteelBlue;
            butClose.DialogResult = DialogResult.Cancel;
            butClose.EpH_BlockInput = false;
            butClose.FlatStyle = FlatStyle.Flat;
            butClose.ForeColor = Color.Black;
            butClose.Location = new Point(419, 8);
            butClose.Name = "butClose";
            butClose.pIdLexeme = 0;
            butClose.Size = new Size(18, 18);
            butClose.TabIndex = 5;
            butClose.TextAlign = ContentAlignment.MiddleLeft;
            butClose.TextAlternative = "";
            butClose.UseVisualStyleBackColor = false;
            butClose.XButtonImage = Properties.Resources.AspCloseWhite;
            butClose.XCustomPaintBackColor = Color.FromArgb(26, 43, 75);
            butClose.XDrawBorder = false;
            butClose.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Standard;
            butClose.XEpH_InputState = BibliotekaKlasa.EpH_InputState.OnBlockInput;
            butClose.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            butClose.XIdPorukeOnBlockInput = 3371;
            butClose.XLockedImage = null;
            butClose.Click += EpH_ToastNotifikacija_Click;
            butClose.MouseHover += butClose_MouseHover;
            butClose.MouseEnter += butClose_MouseEnter;
            butClose.MouseLeave += butClose_MouseLeave;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.FromArgb(26, 43, 75);
            lblTitle.EpH_BlockInput = false;
            lblTitle.EpH_IsValueRequired = false;
            lblTitle.EpH_Value = null;
            lblTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblTitle.ForeColor = Color.White;
            lblTitle.Location = new Point(59, 5);
            lblTitle.Name = "lblTitle";
            lblTitle.RotationAngle = 0D;
            lblTitle.Size = new Size(384, 26);
            lblTitle.TabIndex = 2;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.Right;
            lblTitle.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            lblTitle.Click += EpH_ToastNotifikacija_Click;
            // 
            // lblMessage
            // 
            lblMessage.AutoEllipsis = true;
            lblMessage.BackColor = Color.FromArgb(26, 43, 75);
            lblMessage.EpH_BlockInput = true;
            lblMessage.EpH_IsValueRequired = false;
            lblMessage.EpH_Value = null;
            lblMessage.Font = new Font("Segoe UI", 8F);
            lblMessage.ForeColor = Color.White;
            lblMessage.Location = new Point(59, 32);
            lblMessage.Name = "lblMessage";
            lblMessage.RotationAngle = 0D;
            lblMessage.Size = new Size(384, 214);
            lblMessage.TabIndex = 1;
            lblMessage.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.Right;
            lblMessage.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            lblMessage.Click += EpH_ToastNotifikacija_Click;
            // 
            // epH_Panel1
            // 
            epH_Panel1.BackColor = Color.FromArgb(26, 43, 75);
            epH_Panel1.Controls.Add(icon);
            epH_Panel1.EpH_BlockInput = false;
            epH_Panel1.EpH_IsValueRequired = false;
            epH_Panel1.EpH_Value = null;
            epH_Panel1.Location = new Point(7, 5);
            epH_Panel1.Name = "epH_Panel1";
            epH_Panel1.Size = new Size(52, 241);
            epH_Panel1.TabIndex = 6;
            // 
            // icon
            // 
            icon.Image = Properties.Resources.AspInfoWhite;
            icon.Location = new Point(11, 9);
            icon.Name = "icon";
            icon.Size = new Size(30, 30);
            icon.SizeMode = PictureBoxSizeMode.StretchImage;
            icon.TabIndex = 3;
            icon.TabStop = false;
            icon.Click += EpH_ToastNotifikacija_Click;
            // 
            // accent
            // 
            accent.BackColor = Color.FromArgb(186, 14, 28);
            accent.EpH_BlockInput = false;
            accent.EpH_IsValueRequired = false;
            accent.EpH_Value = null;
            accent.Location = new Point(3, 5);
            accent.Name = "accent";
            accent.Size = new Size(4, 241);
            accent.TabIndex = 4;
            accent.Click += EpH_ToastNotifikacija_Click;
            // 
            // _animTimer
            // 
            _animTimer.Interval = 15;
            _animTimer.Tick += AnimTimer_Tick;
            // 
            // _closeTimer
            // 
            _closeTimer.Interval = 5000;
            _closeTimer.Tick += CloseTimer_Tick;
            // 
            // _fadeTimer
            // 
            _fadeTimer.Interval = 30;
            _fadeTimer.Tick += FadeTimer_Tick;
            // 
            // EpH_ToastNotifikacija
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(26, 43, 75);
            ClientSize = new Size(450, 250);
            Controls.Add(butClose);
            Controls.Add(lblTitle);
            Controls.Add(lblMessage);
            Controls.Add(epH_Panel1);
            Controls.Add(accent);
            Cursor = Cursors.Hand;
            FormBorderStyle = FormBorderStyle.None;
            Name = "EpH_ToastNotifikacija";
            Opacity = 0D;
            Padding = new Padding(3);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Click += EpH_ToastNotifikacija_Click;
            ((System.ComponentModel.ISupportInitialize)LAYOUT).EndInit();
            ((System.ComponentModel.ISupportInitialize)LOG_PREVIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)EXPORT).EndInit();
            ((System.ComponentModel.ISupportInitialize)epDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsMultiLingval).EndInit();
            ((System.ComponentModel.ISupportInitialize)pAktivniGrid).EndInit();
            epH_Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)icon).EndInit();
            ResumeLayout(false);
        }
    }
}
