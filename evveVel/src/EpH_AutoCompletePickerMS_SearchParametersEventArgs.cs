/*
 * Carries the search settings that EpH_AutoCompletePickerMS hands to its EpSearchParameters_ACL_MS
 * handlers and then reads back. A handler may replace FK_ST, ARGS_PARAMS and TAGS before the
 * picker builds its procedure parameters.
 */
using System;

namespace evveVel
{
    public class EpH_AutoCompletePickerMS_SearchParametersEventArgs : EventArgs
    {
        private int fk_st = 0;
        private object[,] argParams = null;
        private object tags = null;

        public EpH_AutoCompletePickerMS_SearchParametersEventArgs()
        {
        }

        public EpH_AutoCompletePickerMS_SearchParametersEventArgs(int _fkst, object[,] _argParams, object _tags)
        {
            fk_st = _fkst;
            argParams = _argParams;
            tags = _tags;
        }

        /// <summary>
        /// If this is left at zero, the picker falls back to its own FkStSt.
        /// </summary>
        public int FK_ST
        {
            get
            {
                return fk_st;
            }
            set
            {
                fk_st = value;
            }
        }

        /// <summary>
        /// Read as rows, with the parameter name in column 0 and its value in column 1. The picker
        /// appends Length / 2 rows after its eight fixed ones.
        /// </summary>
        public object[,] ARGS_PARAMS
        {
            get
            {
                return argParams;
            }
            set
            {
                argParams = value;
            }
        }

        public object TAGS
        {
            get
            {
                return tags;
            }
            set
            {
                tags = value;
            }
        }
    }
}
