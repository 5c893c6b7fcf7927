/*
 * Configuration shape for the security provider choice, defaulting to Windows secure storage.
 */
namespace Alvezo.LicenseService
{
	public class ServiceInfrastructure
	{
		public string SecurityProvider { get; set; } = "windowssecurestorage";
    }
}
