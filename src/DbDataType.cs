/*
 * Data types backed by a byte, with explicit values 0 to 11 that stay fixed if members are
 * reordered.
 */
using System;

namespace NetSQL
{
    public enum DbDataType : byte
    {
        Byte = 0,
        SByte = 1,
        Char = 2,
        Short = 3,
        Int = 4,
        Long = 5,
        Double = 6,
        String = 7,
        Date = 8,
        DateTime = 9,
        Float = 10,
        NCHAR = 11
    }
}
