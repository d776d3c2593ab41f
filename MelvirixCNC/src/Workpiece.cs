/*
 * Wraps a WorkpieceOffsets built from the host at construction, and declares an internal exception
 * that only forwards its message.
 */
using System;

namespace Melvirix.CNC
{
    public class Workpiece
    {
        public WorkpieceOffsets Offsets { get; private set; }

        internal Workpiece(NCMachine host)
        {
            Offsets = new WorkpieceOffsets(host);
        }
    }
    internal class BadSubsectionException : Exception
    {
        public BadSubsectionException(string message) 
            : base(message)
        {
        }
    }
}
