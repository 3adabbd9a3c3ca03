/*
 * Flags enum whose level bits (Normal through Error) and destination bits (Console through Event)
 * can be OR-ed into one value.
 */
using System;

namespace RENNORIX.Framework
{
    [Flags]
    public enum LoggerFlags
    {
        Empty = 0,
        Normal = 0b00_0000_0010,
        Debug = 0b00_0000_0100,
        Internal = 0b00_0000_1000,
        Error = 0b00_0001_0000,
        /// <summary>
        /// Everything is 2|4|8|16 = 30, and Everywhere is 128|256|512|1024 = 1920.
        /// </summary>
        Everything = Normal | Debug | Internal | Error,
        Console = 0b00_1000_0000,
        File = 0b01_0000_0000,
        Windows = 0b10_0000_0000,
        Event = 0b100_0000_0000,
        Everywhere = Console | File | Windows | Event,        
    }
}
