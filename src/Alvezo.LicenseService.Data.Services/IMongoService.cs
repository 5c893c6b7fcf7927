/*
 * Exposes one operation for applying database migrations, taking a cancellation token.
 */
namespace Alvezo.LicenseService.Data.Services;
public interface IMongoService
{
    Task ApplyMigrations(CancellationToken cancellationToken);
}
