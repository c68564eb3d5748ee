/*
 * Declares, for one part of a form class, two private enums and a private delegate type taking a
 * grid and two integers.
 */
using BazneKlase;
using BibliotekaKlasa;
using EpControls;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Robno
{
    public partial class FrmRaspodelaFortuna : BaznaForma
    {
        /// <summary>
        /// Members take default values from zero in declaration order, so reordering or inserting
        /// members changes any stored or compared integer values.
        /// </summary>
        private enum Enum_Status
        {
            UnosFiltera,
            StavkeFiltera,
            StavkeArhive
        }

        private enum Enum_VrstaRaspodele
        {
            UlazniDokumenti,
            RobneGrupe,
            Dobavljaci,
            Proizvodjaci,
            Akcija,
            Artikli,
            OptimalneZalihe,
            MinMaxZalihe_UlazniDokumenti,
            PredikcijaProdaje
        }

        private delegate void SetColumnAndRowOnGrid(DataGridView grid, int i, int o);
    }
}
