/*
 * Bit-flag enum with one member per bit, from Flag0 (1) through Flag30 (1 << 30), combined with |
 * and tested with &. All is -1, which in two's complement sets all 32 bits.
 */
using System;

[Flags]
public enum MaskedEnum : int
{
    Flag0 = 1 << 0,
    Flag1 = 1 << 1,
    Flag2 = 1 << 2,
    Flag3 = 1 << 3,
    Flag4 = 1 << 4,
    Flag5 = 1 << 5,
    Flag6 = 1 << 6,
    Flag7 = 1 << 7,
    Flag8 = 1 << 8,
    Flag9 = 1 << 9,
    Flag10 = 1 << 10,
    Flag11 = 1 << 11,
    Flag12 = 1 << 12,
    Flag13 = 1 << 13,
    Flag14 = 1 << 14,
    Flag15 = 1 << 15,
    Flag16 = 1 << 16,
    Flag17 = 1 << 17,
    Flag18 = 1 << 18,
    Flag19 = 1 << 19,
    Flag20 = 1 << 20,
    Flag21 = 1 << 21,
    Flag22 = 1 << 22,
    Flag23 = 1 << 23,
    Flag24 = 1 << 24,
    Flag25 = 1 << 25,
    Flag26 = 1 << 26,
    Flag27 = 1 << 27,
    Flag28 = 1 << 28,
    Flag29 = 1 << 29,
    /// <summary>
    /// This is the last named bit; bit 31, the sign bit, has no member, yet All still sets it.
    /// </summary>
    Flag30 = 1 << 30,
    /// <summary>
    /// Every bit: all APIs of the group are checked.
    /// </summary>
    All = -1,
}
