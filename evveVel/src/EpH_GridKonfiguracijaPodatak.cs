using System;
using System.Drawing;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Configuration of one grid column as the database describes it: the column, its caption and
    /// data type, how it is shown (width, bold, colour, hidden, read-only), whether it is required
    /// or only an extra field, the group it belongs to and the fields it is written to or reset
    /// from.
    /// </summary>
    public class EpH_GridKonfiguracijaPodatak
    {
        public int ORDINAL { get; set; }

        public string COLUMN_NAME { get; set; } = "";

        public Type COLUMN_DATA_TYPE { get; set; }

        public string CAPTION { get; private set; } = "";

        public EpDataTypes EP_DATA_TYPE { get; private set; } = EpDataTypes.String;

        public string KOMENTAR_KOLONE { get; set; } = "";

        public bool DODATNI_PODATAK { get; set; }

        public int BROJ_DECIMALA { get; set; }

        /// <summary>
        /// The column that heads this one's group.
        /// </summary>
        public string NadredjenaKolona { get; set; } = "";

        /// <summary>
        /// Lexeme of the group's caption.
        /// </summary>
        public int ID_lex_nadredjena { get; set; }

        public bool Obavezna { get; set; }

        public bool Bold { get; set; }

        public bool ImaBackColor { get; set; }

        public Color BackColor { get; set; }

        public bool ReadOnly { get; set; }

        public bool Visible { get; set; } = true;

        public int SirinaKolona { get; set; }

        public string Polje_Obrada { get; set; } = "";

        public string Kolona_Reset { get; set; } = "";

        public string Kolona_Reset_Baza { get; set; } = "";

        public void SetCaption(string caption)
        {
            CAPTION = caption;
        }

        /// <summary>
        /// Sets the data type from its number among EpDataTypes; an unknown number takes the type
        /// from the column's .NET type.
        /// </summary>
        public void SetDataType(int tipPodatka)
        {
            if (Enum.IsDefined(typeof(EpDataTypes), tipPodatka))
            {
                EP_DATA_TYPE = (EpDataTypes)tipPodatka;
                return;
            }
            Type t = COLUMN_DATA_TYPE;
            if (t == typeof(bool))
                EP_DATA_TYPE = EpDataTypes.Checkbox;
            else if (t == typeof(DateTime))
                EP_DATA_TYPE = EpDataTypes.DateTime;
            else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float))
                EP_DATA_TYPE = EpDataTypes.Decimal;
            else if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte))
                EP_DATA_TYPE = EpDataTypes.Int;
            else
                EP_DATA_TYPE = EpDataTypes.String;
        }
    }
}
