/*
 * Byte-array helpers that each return a new array and leave the source as it is. Inflate pads with
 * zero bytes, Truncate keeps a prefix, and Append builds on Inflate to join two arrays.
 */
using System;

namespace Melvirix.CNC
{
    internal static class Extensions
    {
        public static byte[] Inflate(this byte[] source, int inflateBy)
        {
            byte[] result = new byte[source.Length + inflateBy];
            Buffer.BlockCopy(source, 0, result, 0, source.Length);
            return result;
        }
        public static byte[] Truncate(this byte[] source, int newSize)
        {
            byte[] result = new byte[newSize];
            // BlockCopy throws if newSize exceeds the source length. A smaller size keeps only the
            // first newSize bytes.
            Buffer.BlockCopy(source, 0, result, 0, newSize);
            return result;
        }
        public static byte[] Append(this byte[] source, byte[] addData)
        {
            byte[] result = source.Inflate(addData.Length); Buffer.BlockCopy(addData, 0, result, source.Length, addData.Length);
            return result;
        }
    }
}
