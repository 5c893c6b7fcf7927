/*
 * Declares a COM interface, based on IUnknown, for reading licence and dongle information from a
 * native monitoring object, along with the two callback delegates it takes. Each method receives a
 * function pointer and an opaque user object passed by reference. The callback gets one record's
 * fields as wide strings and numbers, and the method returns a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.SAMApi
{
    [Guid("7D13C509-E529-4E6D-BD4F-701FA20A9711")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISAMMonitoring
    {
        [return: MarshalAs(UnmanagedType.U1)]
        [PreserveSig]
        bool GetSimpleLicenceInfo(
            [MarshalAs(UnmanagedType.FunctionPtr)] SimpleLicenceInfoCallback cb,
            ref object UserObject);

        [return: MarshalAs(UnmanagedType.U1)]
        [PreserveSig]
        bool GetAvailableDongleInfo(
            [MarshalAs(UnmanagedType.FunctionPtr)] SimpleDongleInfoCallback cb,
            ref object UserObject);
    }

    /// <summary>
    /// Count and Consumed are 16-bit unsigned, so each is limited to 0 through 65535; the dates
    /// arrive as strings and are never parsed.
    /// </summary>
    public delegate void SimpleLicenceInfoCallback(
        [MarshalAs(UnmanagedType.LPWStr)] string LicenceType,
        ushort Count,
        ushort Consumed,
        [MarshalAs(UnmanagedType.LPWStr)] string StartDateUTC,
        [MarshalAs(UnmanagedType.LPWStr)] string EndDateUTC,
        ref object UserObject);

    public delegate void SimpleDongleInfoCallback(
        [MarshalAs(UnmanagedType.LPWStr)] string SerialNumber,
        [MarshalAs(UnmanagedType.LPWStr)] string URL,
        ref object UserObject);
}
