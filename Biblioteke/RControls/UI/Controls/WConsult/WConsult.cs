using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace RControls.UI.Controls.WConsult
{
    /// <summary>
    /// A lookup field: a caption (lexeme <see cref="TextID"/>), an "all" check box, the record's
    /// code, a button that opens the picker form <see cref="BwsForm"/>, and the record's name.
    /// When the code is left, the name and id are read through the stored procedure
    /// <see cref="SPGetData"/> from <see cref="Table"/>; <see cref="PoslePopunjavanjaPodataka"/>
    /// follows. With "all" checked the code and the button are off.
    /// </summary>
    public class WConsult : UserControl
    {
        public WLabel wLabel1 = new WLabel { Dock = DockStyle.Left, Width = 100 };
        public WCheckBox.WCheckBox wCheckBox1 = new WCheckBox.WCheckBox { Dock = DockStyle.Left, Width = 18 };
        public WEditBox wEditBox1 = new WEditBox { Dock = DockStyle.Left };
        public Button wButton1 = new Button { Dock = DockStyle.Left, Width = 22, Text = "...", FlatStyle = FlatStyle.Flat };
        public WEditBox wEditBox2 = new WEditBox { Dock = DockStyle.Fill, ReadOnly = true, TabStop = false };
        private readonly Panel panel1 = new Panel { Dock = DockStyle.Fill };

        public delegate void PoslePopunjavanjaPodatakaDelegat(object source, WConsultEventArgs ea);

        /// <summary>Raised after the name and id have been read for the code.</summary>
        public event PoslePopunjavanjaPodatakaDelegat PoslePopunjavanjaPodataka;

        public WConsult()
        {
            // Docked left to right in the reverse order of adding.
            panel1.Controls.Add(wEditBox2);
            panel1.Controls.Add(wButton1);
            panel1.Controls.Add(wEditBox1);
            panel1.Controls.Add(wCheckBox1);
            panel1.Controls.Add(wLabel1);
            Controls.Add(panel1);
            wEditBox1.Width = SirinaPoljaSifre;
            wCheckBox1.CheckedChanged += (s, e) => wEditBox1.Enabled = wButton1.Enabled = !wCheckBox1.Checked;
            wEditBox1.Leave += (s, e) => { if (RadimValidaciju) Popuni(); };
            wButton1.Click += WButton1_Click;
            Size = new Size(380, 27);
        }

        /// <summary>The lexeme of the caption.</summary>
        public string TextID
        {
            get => textID;
            set
            {
                textID = value;
                wLabel1.Text = string.IsNullOrEmpty(value) || DesignMode ? "" : BazneFunkcije.bfMojCaption(value);
            }
        }
        private string textID = "";

        /// <summary>The record's code.</summary>
        public string Sifra
        {
            get => wEditBox1.Text;
            set => wEditBox1.Text = value;
        }

        /// <summary>The record's name.</summary>
        public string Naziv
        {
            get => wEditBox2.Text;
            set => wEditBox2.Text = value;
        }

        /// <summary>The record's id, as read with its name.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string pIdSloga { get; set; } = "";

        /// <summary>The id of the chosen record as a number; -1 when none is chosen.</summary>
        [Browsable(false)]
        public int IDIzabranogPodatka => int.TryParse(pIdSloga, out int id) ? id : -1;

        /// <summary>The table the code is looked up in.</summary>
        public string Table { get; set; } = "";

        /// <summary>The stored procedure that reads the id and name for the code.</summary>
        public string SPGetData { get; set; } = "";

        /// <summary>The picker form the button opens.</summary>
        public string BwsForm { get; set; } = "";

        /// <summary>The field whose button has the picker form open; the form lists its table with its parameters.</summary>
        public static WConsult pKonsultBwsForme { get; private set; }

        /// <summary>Parameters handed to the stored procedure.</summary>
        public string ParameterID { get; set; } = "";
        public string GroupID { get; set; } = "";
        public string ParametarStaticnaStavka1 { get; set; } = "";

        /// <summary>Whether the picker form reads its configuration (a setting for the picker forms, which are not in this program).</summary>
        public bool FormaPartneraCitaKonfiguraciju { get; set; }

        /// <summary>Whether leaving the code looks it up.</summary>
        public bool RadimValidaciju { get; set; } = true;

        /// <summary>Whether a record must be chosen: with "all" unchecked and no name, focus stays here.</summary>
        public bool Required { get; set; }

        /// <summary>The width of the code field.</summary>
        public int SirinaPoljaSifre
        {
            get => wEditBox1.Width;
            set => wEditBox1.Width = value;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Required && !wCheckBox1.Checked && Naziv == "")
                e.Cancel = true;
        }

        /// <summary>Reads the name and id of the code through <see cref="SPGetData"/>.</summary>
        public void Popuni()
        {
            Naziv = "";
            pIdSloga = "";
            if (Sifra.Trim() != "" && SPGetData != "")
            {
                using (var da = new SqlDataAdapter(SPGetData, Setuj.epConn))
                {
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.Parameters.AddWithValue("@Tabela", Table);
                    da.SelectCommand.Parameters.AddWithValue("@Sifra", Sifra.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@ParameterID", ParameterID);
                    da.SelectCommand.Parameters.AddWithValue("@GroupID", GroupID);
                    da.SelectCommand.Parameters.AddWithValue("@ParametarStaticnaStavka1", ParametarStaticnaStavka1);
                    var dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        pIdSloga = dt.Rows[0][0].ToString();
                        Naziv = dt.Rows[0][1].ToString();
                    }
                }
            }
            PoslePopunjavanjaPodataka?.Invoke(this, new WConsultEventArgs(pIdSloga, Sifra, Naziv));
        }

        /// <summary>
        /// Opens the picker form; the code it hands back (Setuj.pGlavniVratioSam) is put in the
        /// code field and looked up.
        /// </summary>
        private void WButton1_Click(object sender, EventArgs e)
        {
            Setuj.pGlavniVratioSam = string.Empty;
            pKonsultBwsForme = this;
            BazneFunkcije.bfStartujFormu(string.Empty, BwsForm);
            pKonsultBwsForme = null;
            if (Setuj.pGlavniVratioSam != string.Empty)
            {
                Sifra = Setuj.pGlavniVratioSam;
                Popuni();
            }
        }
    }
}
