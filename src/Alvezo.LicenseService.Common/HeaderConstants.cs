namespace Alvezo.LicenseService.Common;

/// <summary>
/// The request headers by which a consumer names itself.
/// </summary>
public static class HeaderConstants
{
    public const string ServiceId = "ServiceId";
    public const string ServiceDiscriminator = "ServiceDiscriminator";
}
