/*
 * Single-bit mirror kinds; sorting by value, Cached first, gives the priority used when picking a
 * mirror after the delay.
 */
using System;

namespace DataProcess.Mirrors
{
    [Flags]
    public enum MirrorTypes
    {
        None = 0b0000_0000,
        Cached = 0b0000_0001,
        Computer = 0b0000_0010,
        Shared = 0b0000_0100,
        Remote = 0b0000_1000,
        Publish = 0b0001_0000,
        Origin = 0b0010_0000,
        Gateway = 0b0100_0000,
        GatewayShared = 0b1000_0000
    }
}
