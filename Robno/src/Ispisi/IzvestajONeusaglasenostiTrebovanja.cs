using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using EpControls.Data;

namespace Robno.Ispisi
{
    /// <summary>
    /// Report of what a pre-receipt received differently from its requisition (received without
    /// control against it): the articles delivered short, over, or not at all, as the model
    /// chooses.
    /// </summary>
    internal class IzvestajONeusaglasenostiTrebovanja : IIzvestajONeusaglasenosti
    {
        private readonly int IdPredprijem;
        private readonly long IdTrebovanje;
        private readonly PretprijemRptTrebovanjeBezKontroleModelType Model;
        private DataSet podaci = null;

        public IzvestajONeusaglasenostiTrebovanja(int xIdPredprijem, long xIdTrebovanje, PretprijemRptTrebovanjeBezKontroleModelType xModel)
        {
            IdPredprijem = xIdPredprijem;
            IdTrebovanje = xIdTrebovanje;
            Model = xModel;
        }

        /// <summary>
        /// The report's data, read on first use.
        /// </summary>
        public DataSet GetData
        {
            get
            {
                if (podaci == null)
                {
                    podaci = epDataObjects.KreirajDatasetPodaci("sp_RptNeusaglasenostTrebovanjeBezKontrole", new object[,]
                        {
                            { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                            { "@jezik_id", Europos.Init.AktivanJezik.ID },
                            { "@fk_DokumentRFTerminal", IdPredprijem },
                            { "@fk_Dokument", IdTrebovanje },
                            { "@Model", (int)Model }
                        });
                }
                return podaci;
            }
        }

        public ReportClass GetReport
        {
            get
            {
                ReportClass report = new Robno.RptForme.Reports.rNeusaglasenostTrebovanja();
                report.SetDataSource(GetData);
                return report;
            }
        }
    }
}
