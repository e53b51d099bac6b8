/*
 * Declares combinable button and power flags, and a byte-sized set of LED modes.
 */
using System;

namespace Wireless
{
    /// <summary>
    /// Each member is one bit, so flags combine: A | BUZZ is 34.
    /// </summary>
    [Flags]
    public enum Buttons
    {
        NONE = 0,
        POWERED = 1 << 0,
        A = 1 << 1,
        B = 1 << 2,
        C = 1 << 3,
        D = 1 << 4,
        BUZZ = 1 << 5,
    }

    public enum LEDState : byte
    {
        OFF = 0,
        ON = 1,
        ONSHORT = 2,
        FLASH = 3
    }
}
