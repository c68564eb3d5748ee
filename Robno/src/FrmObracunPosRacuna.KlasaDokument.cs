/*
 * Copies one row of a data-bound grid into plain fields, read from the row's underlying DataRow by
 * column name. Read failures are swallowed: a missing or mistyped required column resets the whole
 * object to zeros and empty strings, while the link-type pair and the two extra columns fall back
 * on their own.
 */
using BazneKlase;
using Europos.Controls;
using Europos.PoslovneKlase;
using StampeDokumenata;
using System;
using System.Data;
using System.Windows.Forms;

namespace Robno
{
    public partial class FrmObracunPosRacuna : BaznaForma
    {
        #region Polja
        private class KlasaDokument
        {
            public long Pk_Id;
            public long Fk_Dokument;
            public string Opis_Dokumenta;
            public int VrstaVeze;
            public string Opis_VrstaVeze;
            public string DodatniPodatak;
            public string DodatniPodatak1;
            public KlasaDokument() { Inicijalizacija(); }
            /// <summary>
            /// If the grid row is not bound to a DataRowView, the cast yields null and the
            /// resulting exception is caught, leaving every field at its default.
            /// </summary>
            public KlasaDokument(DataGridViewRow red)
            {
                try
                {
                    var r = (red.DataBoundItem as DataRowView).Row;
                    DataRowInicijalizacija(r);
                }
                catch { Inicijalizacija(); }
            }
            private void Inicijalizacija()
            {
                Pk_Id = 0;
                Fk_Dokument = 0;
                Opis_Dokumenta = string.Empty;
                VrstaVeze = 0;
                Opis_VrstaVeze = string.Empty;
                DodatniPodatak = string.Empty;
                DodatniPodatak1 = string.Empty;
            }
            private void DataRowInicijalizacija(DataRow r)
            {
                try
                {
                    // Unboxing needs the cell to hold exactly Int64; a DBNull or Int32 value
                    // throws, and the outer catch resets fields already assigned.
                    Pk_Id = (long)r["Pk_Id"];
                    Fk_Dokument = (long)r["Fk_Dokument"];
                    Opis_Dokumenta = r["Opis_Dokumenta"].ToString();
                    // The link type and its description share one try, so a row without them still
                    // keeps the id, document and description.
                    try
                    {
                        VrstaVeze = (int)r["VrstaVeze"];
                        Opis_VrstaVeze = r["Opis_VrstaVeze"].ToString();
                    }
                    catch { VrstaVeze = 0; Opis_VrstaVeze = string.Empty; }
                    // Each extra column falls back to an empty string on its own.
                    try { DodatniPodatak = r["DodatniPodatak"].ToString(); } catch { DodatniPodatak = string.Empty; }
                    try { DodatniPodatak1 = r["DodatniPodatak1"].ToString(); } catch { DodatniPodatak1 = string.Empty; }
                }
                catch { Inicijalizacija(); }
            }
        }
        #endregion
        #region Pomocna Enum klasa
        enum Enum_StatusUnosa
        {
            UnosFiltera,
            UnosDokumenata
        }
        #endregion Pomocna Enum klasa
    }
}
