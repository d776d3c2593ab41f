/*
 * Gives indexed access to workpiece offset sets in the WRKOFS_EX section, one for each index from
 * 1 to 96 inclusive.
 */
using System;
using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
    public class ExtendendWorkpieceOffsets
    {
        private NCMachine Host { get; set; }
        internal ExtendendWorkpieceOffsets(NCMachine host)
        {
            Host = host;
        }

        public WorkpieceOffsetSet this[int index]
        {
            get
            {
                if (index < 1 || index > 96)
                {
                    throw new ArgumentOutOfRangeException("index must be in the range of 1-96");
                }
                // Each read builds a new set object, so nothing is cached between calls.
                return new WorkpieceOffsetSet(Host, Section.WRKOFS_EX, index);
            }
        }
    }
}
