using System;
using System.Windows.Forms;
using System.ComponentModel;
using BibliotekaKlasa;


namespace evveVel
{
    public class EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs : System.ComponentModel.CancelEventArgs
    {
        private string xImeBaze = "Hubie";

        private string xNazivProcedureKalkulacija;
        public string XNazivProcedureKalkulacija
        {
            get { return xNazivProcedureKalkulacija; }
            set { xNazivProcedureKalkulacija = value; }
        }

        private string xNazivPorcedurePoreskeStope;
        public string XNazivPorcedurePoreskeStope
        {
            get { return xNazivPorcedurePoreskeStope; }
            set { xNazivPorcedurePoreskeStope = value; }
        }

        private object[,] xParametriProcedureKalkulacija;
        public object[,] XParametriProcedureKalkulacija
        {
            get { return xParametriProcedureKalkulacija; }
            set { xParametriProcedureKalkulacija = value; }
        }

        private object[,] xParametriPorcedurePoreskeStope;
        public object[,] XParametriPorcedurePoreskeStope
        {
            get { return xParametriPorcedurePoreskeStope; }
            set { xParametriPorcedurePoreskeStope = value; }
        }

        public string XImeBaze
        {
            get { return xImeBaze; }
            set { xImeBaze = value; }
        }

        private BibliotekaKlasa.EpH_OutputParameter xOUT_PARAMETER = null;
        public BibliotekaKlasa.EpH_OutputParameter XOUT_PARAMETER
        {
            get { return xOUT_PARAMETER; }
            set { xOUT_PARAMETER = value; }
        }

        private bool xEpH_SamoPrikazKalkulacije = false;
        public bool EpH_SamoPrikazKalkulacije
        {
            get { return xEpH_SamoPrikazKalkulacije; }
            set { xEpH_SamoPrikazKalkulacije = value; }
        }

        private int xFkCenovnik = 0;
        public int FkCenovnik
        {
            get { return xFkCenovnik; }
            set { xFkCenovnik = value; }
        }

        private int xFkArtikal = 0;
        public int FkArtikal
        {
            get { return xFkArtikal; }
            set { xFkArtikal = value; }
        }

        private DateTime xDatum = DateTime.MinValue;
        public DateTime Datum
        {
            get { return xDatum; }
            set { xDatum = value; }
        }

        private bool xDozvoliPromenuMpVp = false;
        public bool DozvoliPromenuMpVp
        {
            get { return xDozvoliPromenuMpVp; }
            set { xDozvoliPromenuMpVp = value; }
        }

        public EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs(string nazivProcedureKalkulacija, string nazivPorcedurePoreskeStope, object[,] parametriProcedureKalkulacija, object[,] parametriPorcedurePoreskeStope, string imeBaze, BibliotekaKlasa.EpH_OutputParameter out_parameter)
        {
            XNazivProcedureKalkulacija = nazivProcedureKalkulacija;
            XNazivPorcedurePoreskeStope = nazivPorcedurePoreskeStope;
            XParametriProcedureKalkulacija = parametriProcedureKalkulacija;
            XParametriPorcedurePoreskeStope = parametriPorcedurePoreskeStope;
            XImeBaze = imeBaze;
            XOUT_PARAMETER = out_parameter;
        }

    }
}
