using System;
using System.Runtime.InteropServices;
using SAM;

namespace SAMApi
{
    [ComImport,
    Guid("A576C755-F6A8-407C-8069-2236804CBD2B"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    ComVisible(true)]
    public interface ISAMMonitoringEx: ISAMServerBaseEx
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
        [return: MarshalAs(UnmanagedType.U1)]
        new bool ConnectEx(
            [MarshalAs(UnmanagedType.U1)]out bool ConnectionResult,
            [In, MarshalAs(UnmanagedType.LPWStr)]string IPAddress,
            int Timeout,
            [In]IntPtr AbortHandle);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        new bool GetLicencePacketName(
            [MarshalAs(UnmanagedType.BStr)]out string LicencePacketName,
            TLicenceCategory Category,
            uint Reserved
        );

        [PreserveSig]
        bool GetDongleInformation([MarshalAs(UnmanagedType.Interface)]IDongleCallbacks CallbackObj);

        [PreserveSig]
        bool GetLicenceList(
            [MarshalAs(UnmanagedType.Interface)]ILicenceCallbacks CallbackObj,
            [Out, MarshalAs(UnmanagedType.BStr)]out string UpgradeExpireDate,
            out uint LicencedDBSize,
            [Out]out uint RegisteredDBSize);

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

        [PreserveSig]
        UInt32 GetInformation(
            uint InformationType,
            IDataCallback CallbackObj,
            uint Param1,
            [In, MarshalAs(UnmanagedType.LPWStr)]string Param2
            );

    } // End of interface ISAMMonitoringEx
}
