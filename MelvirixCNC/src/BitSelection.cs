/*
 * Exposes the select-bit parameters as an int indexer. Each index is first mapped to a zero-based
 * position, then read or written in section MPRM_SELECT_BIT at that position plus one.
 */
using System;

namespace Melvirix.CNC
{
    public class BitSelection
    {
        NCMachine Host { get; set; }
        int System { get; set; }

        internal BitSelection(NCMachine host, int system)
        {
            Host = host;
            System = system;
        }

        public int this[int index]
        {
            get
            {
                return Host.ReadParameterInt(Section.MPRM_SELECT_BIT, GetIndex(index) + 1);
            }
            set
            {
                Host.WriteParameterInt(Section.MPRM_SELECT_BIT, GetIndex(index) + 1, value, true);
            }
        }

        /// <summary>
        /// Accepts indexes up to 195 unchanged and shifts 6401-6596 down by 6401, so 6401 maps to 0
        /// and 6596 to 195. Any other value throws.
        /// </summary>
        int GetIndex(int index)
        {
            if (index <= 195)
                return index;
            else if (index >= 6401 && index <= 6596)
                return index - 6401;
            else
                throw new ArgumentOutOfRangeException();
        }
    }
}
