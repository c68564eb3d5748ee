// Stand-in for the program's master-data module (MaticniPodaci), not in this tree: the base of its
// chooser forms, which a lookup field's "..." (WConsult.BwsForm, EpKonsultLite.ImeFormeBws) opens by
// name through the form registry.
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Data;
using EpControls.Kontrole;
using evveVel;
using RControls.UI.Controls.WConsult;

namespace MaticniPodaci
{
    /// <summary>
    /// A chooser: the rows (id, code, name) of the table of the lookup field that opened it, read
    /// with what the field sends for its code (sp_VratiListuBws: a WConsult's @Tabela, @ParameterID,
    /// @GroupID, @ParametarStaticnaStavka1; an EpKonsultLite's @Tabela, @fk_st), searched by code or
    /// name; the row ticked hands its code back in Setuj.pGlavniVratioSam on OK, Cancel hands back
    /// nothing.
    /// </summary>
    public class BwsBaznaForma : EpH_BwsBaseForm
    {
        private readonly DataTable izbor = Class1.zzGetTabela0();

        /// <summary>
        /// The column of the chosen row that is handed back: its code.
        /// </summary>
        protected string KolonaVracenogPodatka = "t0_nvarchar0";

        public BwsBaznaForma()
        {
            SetDopunskePodatke(izbor, null, false);
            Setuj.pGlavniVratioSam = string.Empty;
        }

        protected override DataSetErrorInfo VratiRedove(EpH_BwsBaseForm_CustomProcedureEventArgs procedura)
        {
            WConsult konsult = WConsult.pKonsultBwsForme;
            if (konsult == null)
            {
                EpKonsultLite konsultLite = EpKonsultLite.pKonsultBwsForme;
                Text = konsultLite.Caption;
                return epDataObjects.KreirajDatasetErrorInfoPodaci("sp_VratiListuBws", new object[,]
                {
                    { "@Tabela", konsultLite.TabelaZaKonsult },
                    { "@fk_st", konsultLite.FkStSt }
                });
            }
            Text = BazneFunkcije.bfMojCaption(konsult.TextID);
            return epDataObjects.KreirajDatasetErrorInfoPodaci("sp_VratiListuBws", new object[,]
            {
                { "@Tabela", konsult.Table },
                { "@ParameterID", konsult.ParameterID },
                { "@GroupID", konsult.GroupID },
                { "@ParametarStaticnaStavka1", konsult.ParametarStaticnaStavka1 }
            });
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK && izbor.Rows.Count > 0)
                Setuj.pGlavniVratioSam = izbor.Rows[0][KolonaVracenogPodatka].ToString();
            base.OnFormClosed(e);
        }
    }
}
