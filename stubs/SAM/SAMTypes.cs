// Stand-ins for the G-Core SDK types of the SAM namespace that SAMApi compiles against. G-Core's SAM server is a
// Windows COM server, and its SDK is not to be had here. Only the members GCoreLicenseService uses; the rest of each
// type belongs to the SDK. On Linux .NET cannot marshal COM interfaces, so the SAM server is never reached here.
namespace SAM
{
    public enum TClientType
    {
    }

    public enum TApplicationLicenceStatus
    {
    }

    public enum TLicenceCategory
    {
    }

    /// <summary>The commands that ISAMMonitoring3.SAMCommand sends to the SAM server.</summary>
    public enum TSAMMonitoringCommandType
    {
        CheckLicence,
        NewLicencesInstalled,
        StartRevocation
    }

    /// <summary>The result of a SAM command.</summary>
    public enum TSAMMonitoringErrorCode
    {
        Success,
        NotConnected
    }

    public interface ISAMConnectionCallback
    {
    }

    public interface IDongleCallbacks
    {
    }

    public interface ILicenceCallbacks
    {
    }

    public interface IJsonCallback
    {
    }

    public interface IDataCallback
    {
    }
}
