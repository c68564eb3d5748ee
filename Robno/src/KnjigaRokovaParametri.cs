/*
 * Holds plain parameter objects. KnjigaRokovaParametri groups one organizational unit, one
 * article, one date period and two filter values, each kept in its own small class.
 * KnjigaRokovaGrupaZaglavlja carries a header key, unit, article, barcode and expiry date
 * together. None of the classes checks or links its values: every property only reads or writes
 * its backing field, so any field may be left at its default.
 */
using System;

namespace Robno
{
    class KnjigaRokovaParametri
    {
        /// <summary>
        /// Stays null until the property is set, because no constructor fills any of these fields.
        /// </summary>
        OrganizacionaJedinicaParamKnjigaRokova organizacijaOJ;
        ArtikalParamKnjigaRokova artikalParamKnjigaRokova;
        PeriodParamKnjigaRokova periodParamKnjigaRokova;
        SelectedFilterParamKnjigaRokova selectedFilterParamKnjigaRokova;
        SelectedFilterParamKnjigaRokova _nestampani;

        internal OrganizacionaJedinicaParamKnjigaRokova OrganizacionaJedinicaParamKnjigaRokova
        { get => organizacijaOJ; set => organizacijaOJ = value; }
        internal ArtikalParamKnjigaRokova ArtikalParamKnjigaRokova
        { get => artikalParamKnjigaRokova; set => artikalParamKnjigaRokova = value; }
        internal PeriodParamKnjigaRokova PeriodParamKnjigaRokova
        { get => periodParamKnjigaRokova; set => periodParamKnjigaRokova = value; }
        /// <summary>
        /// ModelPrikaza and Nestampani share a type but have separate backing fields, so setting
        /// one leaves the other unchanged.
        /// </summary>
        internal SelectedFilterParamKnjigaRokova ModelPrikaza
        { get => selectedFilterParamKnjigaRokova; set => selectedFilterParamKnjigaRokova = value; }
        internal SelectedFilterParamKnjigaRokova Nestampani 
        { get => _nestampani; set => _nestampani = value; }
    }

    class OrganizacionaJedinicaParamKnjigaRokova
    {
        int val_fk_org;
        string val_org;
        /// <summary>
        /// Fk_OrgJedinica is not checked against OrgJedinica. An unset key reads as 0 and an unset
        /// name reads as null.
        /// </summary>
        internal int Fk_OrgJedinica { get => val_fk_org; set => val_fk_org = value; }
        internal string OrgJedinica { get => val_org; set => val_org = value; }
    }

    class ArtikalParamKnjigaRokova
    {
        int val_fk_artikal;
        string val_naziv_barkod_artikla;
        string val_sifra_artikal;
        internal int Fk_Artikal { get => val_fk_artikal; set => val_fk_artikal = value; }
        internal string Naziv_Barkod_Artikal { get => val_naziv_barkod_artikla; set => val_naziv_barkod_artikla = value; }
        internal string Sifra_Artikal { get => val_sifra_artikal; set => val_sifra_artikal = value; }

    }

    class PeriodParamKnjigaRokova
    {
        /// <summary>
        /// Nothing keeps DatumOd at or before DatumDo, and an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        DateTime datumOd;
        DateTime datumDo;
        internal DateTime DatumOd { get => datumOd; set => datumOd = value; }
        internal DateTime DatumDo { get => datumDo; set => datumDo = value; }
    }

    class KnjigaRokovaGrupaZaglavlja
    {
        int fk_zaglavlje;
        int fk_orgJedinica;
        int fk_Artikal;
        string barkod;
        DateTime datum_isteka_roka;
        internal int FK_ZAGLAVLJE { get => fk_zaglavlje; set => fk_zaglavlje = value; }
        internal int FK_ORGJEDINICA { get => fk_orgJedinica; set => fk_orgJedinica = value; }
        internal int FK_ARTIKAL { get => fk_Artikal; set => fk_Artikal = value; }
        internal string BARKOD { get => barkod; set => barkod = value; }
        internal DateTime DATUM_ISTEKA_ROKA { get => datum_isteka_roka; set => datum_isteka_roka = value; }
    }
}
