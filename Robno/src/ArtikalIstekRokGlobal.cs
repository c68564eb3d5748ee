/*
 * Loads expiry rows for articles from a stored procedure and caches them as a list of
 * ArtikalIstekRoka objects for later reads. GetData must run first: it sends the active company
 * code, the active language id, the caller's condition text and three filters, then maps the first
 * result table. Any failure during the call or the mapping leaves the cached list null, so
 * DaLiNasaoJedan gives false and GetList gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BibliotekaKlasa;
namespace Robno
{
   class ArtikalIstekRokGlobal
   {
      private List<ArtikalIstekRoka> getList;
      private string SP = "sp_GlobalArtikalIstekRokaUslov";
      internal void GetData(IArtikalPRedIstekRokaGlobal where,
         int fk_orgjedinica, int modelAC, bool aktivni)
      {
         DataTable dtArtikalPredIstek = null;
         try
         {
            // Parameters go as name/value pairs, and only Tables[0] is read.
            dtArtikalPredIstek =  EpControls.Data
               .epDataObjects.KreirajDatasetPodaci(SP,
                     new object[,] {
                        {"@sifra_preduzeca",Europos.Init.AktivnoPreduzece.Sifra},
                         {"@jezik_id",Europos.Init.AktivanJezik.ID},
                        {"@globalWhere",where.Uslov},
                        {"@fk_orgjedinica",fk_orgjedinica},{"@modelAc",modelAC},{"@Aktivni",aktivni}}).Tables[0];

            // A DBNull in any non-nullable column makes Field<T> throw, which the catch turns into
            // a null list.
            getList = dtArtikalPredIstek.AsEnumerable().Select(m => new ArtikalIstekRoka
            {
               Id = m.Field<int>("Id"),
               RedniBroj = m.Field<int>("RedniBroj"),
               SifraArtikla = m.Field<string>("SifraArtikla"),
               NazivArtikla = m.Field<string>("NazivArtikla"),
               DatumVaznostiDo = m.Field<DateTime>("DatumVaznostiDo"),
               PctPopusta = m.Field<decimal>("PctPopusta"),
               BrojKomada = m.Field<int>("BrojKomada"),
               DaLiEtiketaOdstampana = m.Field<bool>("DaLiEtiketaOdstampana"),
               BarkodGenerisan = m.Field<string>("BarkodGenerisan"),
               D_Ins = m.Field<DateTime>("D_Ins"),
               KorisnikUneo = m.Field<string>("KorisnikUneo"),
               D_Upd = m.Field<DateTime>("D_Upd"),
               KorisnikIzmenio = m.Field<string>("KorisnikIzmenio")
            }).ToList();
         }
         catch
         {
             getList = null;
         }
      }
      internal bool DaLiNasaoJedan
      {
         get
         {
            // False for zero rows, several rows or a failed load.
            return getList != null && getList.Count == 1;
         }
      }
      internal List<ArtikalIstekRoka> GetList
      {
         get
         {
            return getList;
         }
      }

   }
}
