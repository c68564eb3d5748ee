using System;

namespace evveVel
{
    /// <summary>
    /// Lets the form adjust the incremental-search parameters of an EpH_AutoCompletePickerMS_BWS
    /// before each search.
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs : EventArgs
    {
        private EpH_IncrementCustomDefaultParameters iNC_PARAMETERS_CLS;

        public EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs(EpH_IncrementCustomDefaultParameters parameters)
        {
            iNC_PARAMETERS_CLS = parameters;
        }

        public EpH_IncrementCustomDefaultParameters INC_PARAMETERS_CLS
        {
            get { return iNC_PARAMETERS_CLS; }
        }
    }
}
