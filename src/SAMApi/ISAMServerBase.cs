/*
 * Declares the base COM interface for connecting to the unmanaged server and querying licence
 * state, plus an extended version that adds a connect taking an extra handle and a licence packet
 * name lookup. As with the monitoring interfaces, the extended one restates all nine base members
 * in order ahead of its own, so its vtable slots line up with the native object. Every method uses
 * PreserveSig, so results come back as plain return values rather than exceptions.
 */
using System;

using System.Runtime.InteropServices;

using SAM;

namespace SAMApi
{
    #region ISAMServerBase

    /// <summary>
    /// These nine slots, in this order, open every interface derived from it here. ISAMServerBaseEx
    /// and the monitoring interfaces repeat them, so any change to a signature or position must be
    /// made identically in every restatement.
    /// </summary>
    [
        ComImport,
        Guid("CE255546-0A96-4B42-A19E-AA1102CCC39B"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComVisible(true)
    ]

    public interface ISAMServerBase
    {
        /// <summary>
        /// IPAddress is marshalled as a null-terminated UTF-16 string, and Timeout is passed
        /// through as an unconverted int.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool Connect([MarshalAs(UnmanagedType.U1)]out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)]string IPAddress, int Timeout);
        
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool ConnectAsync([In, MarshalAs(UnmanagedType.LPWStr)]string IPAddress);
		
        [PreserveSig]
        void Disconnect();

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetCallback([MarshalAs(UnmanagedType.Interface)]ISAMConnectionCallback CallbackObject);

        /// <summary>
        /// ResourceHostGUID goes by value as a 16-byte struct, unlike DemoModeActive, which passes
        /// its Guid by reference.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsConnected();

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool DemoModeActive(
			ref Guid ServerSystemGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)]out string SAMVersion);

    } // End of interface ISAMServerBase
	
	#endregion
	
	#region ISAMServerBaseEx
	
	/// <summary>
	/// ConnectEx and GetLicencePacketName occupy slots ten and eleven, after the restated base
	/// members.
	/// </summary>
	[ComImport,
    Guid("79A4AF57-AA48-4761-81A1-70F23F462C16"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    ComVisible(true)]
	public interface ISAMServerBaseEx: ISAMServerBase
	{
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool Connect([MarshalAs(UnmanagedType.U1)]out bool ConnectionResult, [In, MarshalAs(UnmanagedType.LPWStr)]string IPAddress, int Timeout);
		
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool ConnectAsync([In, MarshalAs(UnmanagedType.LPWStr)]string IPAddress);
		
		[PreserveSig]
		new void Disconnect();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool SetCallback([MarshalAs(UnmanagedType.Interface)]ISAMConnectionCallback CallbackObject);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool SetConnectParams(SAM.TClientType ClientType, int WaitForLicenceTimeout, Guid ResourceHostGUID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool IsConnected();

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool DemoModeActive(
			ref Guid ServerSystemGUID);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)]out string SAMVersion);
		
		/// <summary>
		/// AbortHandle is a pointer-sized value passed without conversion; the caller owns whatever
		/// it refers to and must keep it valid for the whole call. The other parameters match
		/// Connect.
		/// </summary>
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ConnectEx(
			[MarshalAs(UnmanagedType.U1)]out bool ConnectionResult,
			[In, MarshalAs(UnmanagedType.LPWStr)]string IPAddress, int Timeout,
			[In]IntPtr AbortHandle);
		
        /// <summary>
        /// The name comes back as a BSTR that the marshaller converts and frees; Reserved is sent
        /// as an unsigned 32-bit value with no use on the managed side.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetLicencePacketName(
            [MarshalAs(UnmanagedType.BStr)]out string LicencePacketName,
            TLicenceCategory Category, 
            uint Reserved
        );
	} 
  #endregion
}
