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
                int _index = GetIndex(index) + 1;
                int value = Host.ReadParameterInt(Section.MPRM_SELECT_BIT, _index);
                return value;
            }
            set
            {
                int _index = GetIndex(index) + 1;
                Host.WriteParameterInt(Section.MPRM_SELECT_BIT, _index, value, true);
            }
        }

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
