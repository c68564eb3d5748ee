using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RControls.UI.Controls.WPeriod
{
    /// <summary>
    /// A period: two date fields (dd.MM.yyyy), from (<see cref="wEditBox1"/>) and until
    /// (<see cref="wEditBox2"/>).
    /// </summary>
    public class WPeriod : UserControl
    {
        private const string FormatDatuma = "dd.MM.yyyy";

        public WEditBox wEditBox1 = new WEditBox { Mask = WEditBox_Mask.Datum, Dock = DockStyle.Left, Width = 80, TextAlign = HorizontalAlignment.Center };
        public WEditBox wEditBox2 = new WEditBox { Mask = WEditBox_Mask.Datum, Dock = DockStyle.Left, Width = 80, TextAlign = HorizontalAlignment.Center };

        public WPeriod()
        {
            Controls.Add(wEditBox2);
            Controls.Add(new Label { Text = "-", Dock = DockStyle.Left, Width = 12, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Controls.Add(wEditBox1);
            Size = new System.Drawing.Size(180, 21);
        }

        /// <summary>The first day of the period as text.</summary>
        public string DateFrom
        {
            get => wEditBox1.Text;
            set => wEditBox1.Text = value;
        }

        /// <summary>The last day of the period as text.</summary>
        public string DateUntil
        {
            get => wEditBox2.Text;
            set => wEditBox2.Text = value;
        }

        /// <summary>The first day of the period; an empty field gives DateTime.MinValue, a wrong one throws.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DatumOd => UDatum(DateFrom);

        /// <summary>The last day of the period; an empty field gives DateTime.MinValue, a wrong one throws.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DatumDo => UDatum(DateUntil);

        /// <summary>The years the period may be chosen from (kept for the form that sets them).</summary>
        public int MinBrojGodine { get; set; }
        public int MaxBrojGodine { get; set; }

        /// <summary>Whether both dates must be filled: with one empty, focus stays here.</summary>
        public bool Required { get; set; }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Required && (DateFrom.Trim() == "" || DateUntil.Trim() == ""))
                e.Cancel = true;
        }

        private static DateTime UDatum(string tekst)
        {
            return tekst.Trim() == "" ? DateTime.MinValue
                : DateTime.ParseExact(tekst.Trim(), FormatDatuma, CultureInfo.InvariantCulture);
        }
    }
}
