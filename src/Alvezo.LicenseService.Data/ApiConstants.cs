/*
 * Holds the service's fixed names and version numbers.
 */
namespace Alvezo.LicenseService.Data;

public class ApiConstants
{
    public const int ApiVersionMajor = 1;
    public const int ApiVersionMinor = 0;
    /// <summary>
    /// Built from the two constants, so it reads "1.0".
    /// </summary>
    public static readonly string ApiVersion = $"{ApiVersionMajor}.{ApiVersionMinor}";

    public const string root = "licencing-service";
    public const string ServiceName = "Alvezo License Manager";
    public const string Version = "0.1";
}
