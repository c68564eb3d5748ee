/*
 * Shows a source note's title and text above the list of target notes, with Yes and No buttons
 * that close the dialog with that result. The target list fills the list box and decides whether
 * the form may start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace Robno
{
    /// <summary>
    /// Preview of a mass copy of an outgoing note's e-delivery data: the source note and the
    /// ticked notes it is copied to. Closes with Yes when the user confirms the copy.
    /// </summary>
    public class EpH_MasovnoKopiranje_IZO_SEOP : BaznaForma
    {
        private List<string> Targets;
        private Label labIzvor;
        private ListBox lbTargets;
        private FlowLayoutPanel panDugmad;
        private Button butDa;
        private Button butNe;

        public EpH_MasovnoKopiranje_IZO_SEOP(string SourceNaslov, string SourceText, List<string> xTargets, DataTable DT_Targets)
        {
            // A null list becomes empty, so the start check below gives false instead of failing.
            Targets = xTargets ?? new List<string>();
            // Must come first: the label and list box it creates are filled next.
            InitializeComponent();
            this.Text = SourceNaslov;
            labIzvor.Text = SourceNaslov + ": " + SourceText;
            lbTargets.Items.AddRange(Targets.ToArray());
        }

        /// <summary>
        /// Shown only when there is a note to copy to.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get { return Targets.Count > 0; }
        }

        /// <summary>
        /// The list box is added before the label and button panel, so those two dock to their
        /// edges first and the list fills the space left.
        /// </summary>
        private void InitializeComponent()
        {
            this.labIzvor = new Label();
            this.lbTargets = new ListBox();
            this.panDugmad = new FlowLayoutPanel();
            this.butDa = new Button();
            this.butNe = new Button();
            this.SuspendLayout();
            this.labIzvor.Dock = DockStyle.Top;
            this.labIzvor.Height = 30;
            this.labIzvor.TextAlign = ContentAlignment.MiddleLeft;
            this.labIzvor.BackColor = Color.FromArgb(65, 65, 65);
            this.labIzvor.ForeColor = Color.FromArgb(255, 255, 100);
            this.lbTargets.Dock = DockStyle.Fill;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butDa);
            this.panDugmad.Controls.Add(this.butNe);
            this.butDa.AutoSize = true;
            this.butNe.AutoSize = true;
            this.butDa.Text = BazneFunkcije.bfMojCaption("22");
            this.butNe.Text = BazneFunkcije.bfMojCaption("21");
            this.butDa.DialogResult = DialogResult.Yes;
            this.butNe.DialogResult = DialogResult.No;
            this.Controls.Add(this.lbTargets);
            this.Controls.Add(this.labIzvor);
            this.Controls.Add(this.panDugmad);
            this.AcceptButton = this.butDa;
            this.CancelButton = this.butNe;
            this.ClientSize = new Size(520, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
