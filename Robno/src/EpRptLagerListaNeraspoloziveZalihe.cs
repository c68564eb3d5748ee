/*
 * Declares an empty partial form based on BaznaForma, and a record class whose public fields start
 * at zero, empty string or false, so strings are never null.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;

using BibliotekaKlasa;
using RControls;
using BazneKlase;
using Robno;
using BazneKontrole;
using Albeno.PoslovneKlase;
using Albeno.System;
using BazneKontroleNew;
using Albeno.Kontroleri;
using StampeDokumenata;

namespace Robno
{
    public partial class EpRptLagerListaNeraspoloziveZalihe : BazneKlase.BaznaForma
    {
    }

    /// <summary>
    /// Holds one row: an article key, quantity, code, name, JME, a second key with its name, a
    /// price and a flag.
    /// </summary>
    public class SlogZaImportNZ
    {
        public int Fk_Artikal = 0;
        public decimal Kolicina = 0;
        public string Sifra = "";
        public string Naziv = "";
        public string JME = "";
        public int Fk_St_22 = 0;
        public string Naziv_Fk_St_22 = "";
        public decimal Cena = 0;
        
        public bool Izuzetak = false;

    }
}
