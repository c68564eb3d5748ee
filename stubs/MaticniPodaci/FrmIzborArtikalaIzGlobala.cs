// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the chooser that
// the POS settlement's search opens when several receipts match.
using System;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Data;
using evveVel;

namespace MaticniPodaci
{
    /// <summary>
    /// Lists the rows handed over in Class1.TabelaZaGlobalArtikal (Id, Sifra, Naziv), searched from
    /// the text handed in Setuj.pParametar4; the row ticked hands its id back on OK.
    /// </summary>
    public class FrmIzborArtikalaIzGlobala : BwsBaznaForma
    {
        public FrmIzborArtikalaIzGlobala()
        {
            KolonaVracenogPodatka = "t0_bigint_0";
        }

        protected override DataSetErrorInfo VratiRedove(EpH_BwsBaseForm_CustomProcedureEventArgs procedura)
        {
            DataSetErrorInfo ds = new DataSetErrorInfo();
            ds.Tables.Add(Class1.TabelaZaGlobalArtikal.Copy());
            return ds;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tbTrazi.Text = Setuj.pParametar4;
        }
    }
}
