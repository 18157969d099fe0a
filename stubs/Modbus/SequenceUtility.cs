// Stand-in for Unme.Common.dll (shipped with NModbus 1.x), which no package feed serves: only the
// one member the program calls, the Slice extension, written from its callers (every call takes a
// run of consecutive elements and follows it with ToArray()).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Unme.Common
{
    public static class SequenceUtility
    {
        /// <summary>
        /// The size elements starting at startIndex. A run that goes past the end throws.
        /// </summary>
        public static IEnumerable<T> Slice<T>(this IEnumerable<T> source, int startIndex, int size)
        {
            T[] all = source.ToArray();
            if (startIndex < 0 || size < 0 || startIndex + size > all.Length)
                throw new ArgumentOutOfRangeException("size");
            T[] part = new T[size];
            Array.Copy(all, startIndex, part, 0, size);
            return part;
        }
    }
}
