using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BibliotekaKlasa;
using EpControls.Base.Kolekcije;
using EpControls.Data;

namespace EpControls.Kontrole
{
    /// <summary>
    /// A combo box of the items of one static table (IdStaticneTabele), read in the program's
    /// language when the table is set. SelektovanaStavkaPodaci is the item picked.
    /// </summary>
    public class EpComboStSt : EpCombo
    {
        private int idStaticneTabele = 0;
        private bool koristimpZakljucajNas = false;
        private int kojiSamRedniBrojIUParametra = 0;
        private bool unosObavezan = false;
        private bool zabraniPristup = false;
        private readonly List<EpStaticnaStavka> stavke = new List<EpStaticnaStavka>();

        /// <summary>
        /// The static table whose items are offered; setting it at run time reads them.
        /// </summary>
        [DefaultValue(0)]
        public int IdStaticneTabele
        {
            get { return idStaticneTabele; }
            set
            {
                idStaticneTabele = value;
                if (!DesignMode && idStaticneTabele > 0)
                    UcitajStavke();
            }
        }

        /// <summary>
        /// When set, the combo is skipped while the program is locked (Class1.pZakljucajNas).
        /// </summary>
        [DefaultValue(false)]
        public bool KoristimpZakljucajNas
        {
            get { return koristimpZakljucajNas; }
            set { koristimpZakljucajNas = value; }
        }

        /// <summary>
        /// The place of the combo's value in the parameters of its form's procedure.
        /// </summary>
        [DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return kojiSamRedniBrojIUParametra; }
            set { kojiSamRedniBrojIUParametra = value; }
        }

        /// <summary>
        /// When set, an item must be picked.
        /// </summary>
        [DefaultValue(false)]
        public bool pUnosObavezan
        {
            get { return unosObavezan; }
            set { unosObavezan = value; }
        }

        /// <summary>
        /// When set, the combo cannot be changed.
        /// </summary>
        [DefaultValue(false)]
        public bool pZabraniPristup
        {
            get { return zabraniPristup; }
            set
            {
                zabraniPristup = value;
                Enabled = !value;
            }
        }

        /// <summary>
        /// The item picked; an empty item when none is.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EpStaticnaStavka SelektovanaStavkaPodaci
        {
            get
            {
                if (SelectedIndex < 0 || SelectedIndex >= stavke.Count)
                    return new EpStaticnaStavka();
                return stavke[SelectedIndex];
            }
        }

        /// <summary>
        /// While the program is locked a combo that follows the lock is skipped.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (koristimpZakljucajNas && Class1.pZakljucajNas && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }

        /// <summary>
        /// Reads the items of the table. When the read fails the combo stays empty.
        /// </summary>
        private void UcitajStavke()
        {
            stavke.Clear();
            Items.Clear();
            stavke.AddRange(VratiStavke(idStaticneTabele));
            foreach (EpStaticnaStavka stavka in stavke)
                Items.Add(stavka.Naziv_Stavke);
        }

        /// <summary>
        /// The items of a static table in the program's language; none when the read fails.
        /// </summary>
        public static List<EpStaticnaStavka> VratiStavke(int idStaticneTabele)
        {
            List<EpStaticnaStavka> stavke = new List<EpStaticnaStavka>();
            DataTable tabela;
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiStaticneStavkeJezik_2", new object[,]
                    {
                        { "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@sifra", idStaticneTabele }
                    });
                if (ds.Tables.Count == 0)
                    return stavke;
                tabela = ds.Tables[0];
            }
            catch
            {
                return stavke;
            }
            foreach (DataRow red in tabela.Rows)
            {
                EpStaticnaStavka stavka = new EpStaticnaStavka();
                stavka.Fk_stat_Stavke = Convert.ToInt32(Kolona(red, "Fk_stat_Stavke", red[0] is DBNull ? 0 : red[0]));
                stavka.Sifra_stat_Stav = Convert.ToInt32(Kolona(red, "Sifra_stat_Stav", 0));
                stavka.Naziv_Stavke = Kolona(red, "Naziv_Stavke", string.Empty).ToString();
                stavka.Naziv_Staticne_tabele = Kolona(red, "Naziv_Staticne_tabele", string.Empty).ToString();
                stavka.Parametar_Stavke = Kolona(red, "Parametar_Stavke", string.Empty).ToString();
                stavka.Parametar_Stavke1 = Kolona(red, "Parametar_Stavke1", string.Empty).ToString();
                stavka.Parametar_Stavke2 = Kolona(red, "Parametar_Stavke2", string.Empty).ToString();
                stavka.Parametar_Stavke4 = Kolona(red, "Parametar_Stavke4", string.Empty).ToString();
                stavke.Add(stavka);
            }
            return stavke;
        }

        private static object Kolona(DataRow red, string kolona, object inace)
        {
            if (!red.Table.Columns.Contains(kolona) || red[kolona] is DBNull)
                return inace;
            return red[kolona];
        }
    }
}
