/*
 * Declares three versions of a COM monitoring interface, each extending the last, through which
 * managed code calls an unmanaged server object for connecting, licence queries and commands. Each
 * derived interface restates every member it inherits, in the same order, before adding its own.
 * For IUnknown-based imports the runtime builds the vtable only from the members declared on that
 * interface, so the restated list is what keeps the slots aligned with the native object. Every
 * method uses PreserveSig, so a native return value is not translated into an exception, and
 * callers must check the returned bool or int themselves.
 */
using System;
using System.Runtime.InteropServices;
using SAM;

namespace SAMApi
{
    #region ISAMMonitoring

    /// <summary>
    /// The Guid is the interface ID requested through QueryInterface when a COM object is cast to
    /// this type. Member order here is the vtable layout: the first nine slots repeat
    /// ISAMServerBase in its order, and the members from GetDongleInformation on follow them.
    /// Inserting, removing or reordering a declaration shifts every later slot, so calls would
    /// reach the wrong native method.
    /// </summary>
    [
        ComImport,
        Guid("04FF0CB0-6492-48F1-9FB2-B10481BB0B42"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComVisible(true)
    ]
    public interface ISAMMonitoring : ISAMServerBase
    {
        /// <summary>
        /// Two results come back: the one-byte bool return and the ConnectionResult out value,
        /// which is also marshalled as a single byte, so callers read both.
        /// </summary>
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

        /// <summary>
        /// The Guid is passed by reference, so the callee receives a pointer to the caller's
        /// 16-byte value and may write into it.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool DemoModeActive(
			ref Guid ServerSystemGUID);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool IsLicenced(out TApplicationLicenceStatus ApplicationLicenceStatus);

        /// <summary>
        /// The callee allocates the BSTR; the marshaller copies it into a managed string and frees
        /// the native one.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetVersionInfo([MarshalAs(UnmanagedType.BStr)]out string SAMVersion);

        [PreserveSig]
        bool GetDongleInformation([In, MarshalAs(UnmanagedType.Interface)]IDongleCallbacks CallbackObj);

        /// <summary>
        /// The licence entries have no out parameter of their own, so per-entry data can reach the
        /// caller only through CallbackObj; the expiry text and the two unsigned sizes come back
        /// directly.
        /// </summary>
        [PreserveSig]
        bool GetLicenceList(
            [In, MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj,
            [MarshalAs(UnmanagedType.BStr)]out string UpgradeExpireDate,
            out uint LicencedDBSize,
            out uint RegisteredDBSize);

        /// <summary>
        /// ConsumerID is sent as a null-terminated UTF-16 string, and CallbackObj as a raw
        /// interface pointer.
        /// </summary>
        [PreserveSig]
        bool GetConsumerInfo(
            [In, MarshalAs(UnmanagedType.LPWStr)]string ConsumerID,
            [In, MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        bool GetFailedRequestsList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        bool GetConnectionHandlerList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        /// <summary>
        /// Returns a plain int rather than a bool, handed back exactly as the native method
        /// produced it.
        /// </summary>
        [PreserveSig]
        int SetTimeOffset(int Offset);

    } // End of interface ISAMMonitoring

    #endregion

    #region ISAMMonitoring2

    /// <summary>
    /// Adds one slot, GetLicenceListAsJson, after the fifteen restated slots of ISAMMonitoring. The
    /// restated members must match ISAMMonitoring exactly, marshalling attributes included, since
    /// each declaration describes the native slot at the same position.
    /// </summary>
    [
        ComImport,
        Guid("D677CF04-4E35-4345-A078-389C5E4CCB8E"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComVisible(true)
    ]
    public interface ISAMMonitoring2 : ISAMMonitoring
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

        [PreserveSig]
        new bool GetDongleInformation([In, MarshalAs(UnmanagedType.Interface)]IDongleCallbacks CallbackObj);

        [PreserveSig]
        new bool GetLicenceList(
            [In, MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj,
            [MarshalAs(UnmanagedType.BStr)]out string UpgradeExpireDate,
            out uint LicencedDBSize,
            out uint RegisteredDBSize);

        [PreserveSig]
        new bool GetConsumerInfo(
            [In, MarshalAs(UnmanagedType.LPWStr)]string ConsumerID,
            [In, MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        new bool GetFailedRequestsList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        new bool GetConnectionHandlerList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        new int SetTimeOffset(int Offset);

        /// <summary>
        /// DataType is passed as a plain int with no enum limiting it, so the native side alone
        /// decides which values it accepts.
        /// </summary>
        [PreserveSig]
        bool GetLicenceListAsJson(IJsonCallback CallbackObj, int DataType);

    } // End of interface ISAMMonitoring2

    #endregion

    #region ISAMMonitoring3
    /// <summary>
    /// Extends ISAMMonitoring2 by one slot, SAMCommand, placed after the sixteen restated members.
    /// Casting an object whose native side lacks this IID fails, so callers needing only older
    /// members can stay on ISAMMonitoring2. SAMCommand sends Data as an ANSI string, unlike the
    /// UTF-16 strings elsewhere, so characters outside the current code page do not survive.
    /// Besides its bool, it returns an error code and a BSTR result string through out parameters.
    /// </summary>
    [
        ComImport,
        Guid("038603A3-19FC-4981-A7DC-A8129AFF5CD1"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComVisible(true)
    ]
    public interface ISAMMonitoring3 : ISAMMonitoring2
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

        [PreserveSig]
        new bool GetDongleInformation([In, MarshalAs(UnmanagedType.Interface)]IDongleCallbacks CallbackObj);

        [PreserveSig]
        new bool GetLicenceList(
            [In, MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj,
            [MarshalAs(UnmanagedType.BStr)]out string UpgradeExpireDate,
            out uint LicencedDBSize,
            out uint RegisteredDBSize);

        [PreserveSig]
        new bool GetConsumerInfo(
            [In, MarshalAs(UnmanagedType.LPWStr)]string ConsumerID,
            [In, MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        new bool GetFailedRequestsList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        new bool GetConnectionHandlerList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj);

        [PreserveSig]
        new int SetTimeOffset(int Offset);

        [PreserveSig]
        new bool GetLicenceListAsJson(IJsonCallback CallbackObj, int DataType);

        // Used to call commands within the SAM Server 
        [PreserveSig]
        bool SAMCommand(
            TSAMMonitoringCommandType CommandType,
            [In, MarshalAs(UnmanagedType.LPStr)]string Data,
            out TSAMMonitoringErrorCode Result,
            [MarshalAs(UnmanagedType.BStr)]out string ResultString);

    } // End of interface ISAMMonitoring3
    #endregion

}
