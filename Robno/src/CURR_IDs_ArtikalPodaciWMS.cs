using System;

namespace Robno
{
    /// <summary>
    /// Svaki tab Artikal Podaci WMS treba imati odvojeno cuvanje svog trenutng ID-ja. 
    /// Treba dovoljno biti glup da pustim da se pamti samo po jedan trenutni ID, uz svaki
    /// tabPage. To je dodatni dodatak.  Stvar je jednostavna a naporna za odvojiti.
    /// </summary>
    [Serializable]
    public class CURR_IDs_ArtikalPodaciWMS
    {
        /// <summary>
        /// Zero means no current record; tab 1 has no property because it shares this one with tab
        /// 0.
        /// </summary>
        public long ID_ART_WMS_TP0 { get; set; }
        public long ID_ART_WMS_TP2 { get; set; }
        public long ID_ART_WMS_TP3 { get; set; }
        public long ID_ART_WMS_TP4 { get; set; }
        public long ID_ART_WMS_TP5 { get; set; }
        public long ID_ART_WMS_TP6 { get; set; }


        /// <summary>
        /// Every stored ID starts at zero.
        /// </summary>
        public CURR_IDs_ArtikalPodaciWMS()
        {
            Anuliraj();
        }


        public void SetCurrentID(long id, int tabPage)
        {
            switch (tabPage)
            {
                case 0:
                case 1://pripada ID-u tab ARTIKAL
                    Anuliraj();
                    this.ID_ART_WMS_TP0 = id;
                    return;

                case 2:
                    this.ID_ART_WMS_TP2 = id;
                    return;

                case 3:
                    this.ID_ART_WMS_TP3 = id;
                    return;

                case 4:
                    this.ID_ART_WMS_TP4 = id;
                    return;

                case 5:
                    this.ID_ART_WMS_TP5 = id;
                    return;

                case 6:
                    this.ID_ART_WMS_TP6 = id;
                    // Any other tab index falls through without storing anything and without
                    // raising an error.
                    return;
            }


        }

        private void Anuliraj()
        {
            this.ID_ART_WMS_TP0 = 0;
            this.ID_ART_WMS_TP2 = 0;
            this.ID_ART_WMS_TP3 = 0;
            this.ID_ART_WMS_TP4 = 0;
            this.ID_ART_WMS_TP5 = 0;
            this.ID_ART_WMS_TP6 = 0;
        }

    }
}
