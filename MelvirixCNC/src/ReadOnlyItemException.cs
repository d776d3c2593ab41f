/*
 * Internal exception type that only forwards its message to Exception.
 */
using System;

namespace Melvirix.CNC
{
    internal class ReadOnlyItemException : Exception
    {
        public ReadOnlyItemException(string message) : base(message)
        {
        }
    }
}
