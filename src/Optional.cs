/*
 * Returns the stored value when allow is set, otherwise calls fallback.
 */
using System;

namespace ElvaTro
{
    [Serializable]
    public struct Optional<T>
    {
        public bool allow;
        public T value;
        public T IfNotAllow(Func<T> fallback) => allow ? value : fallback();
    }
}
