namespace Shared.LicenseService
{
    /// <summary>
    /// A store of secrets: key/value pairs under a path.
    /// </summary>
    public interface ISecurityProvider
    {
        Task<IDictionary<string, object>> ReadSecretAsync(string path);

        Task WriteSecretAsync(string path, IDictionary<string, object> data);
    }
}
