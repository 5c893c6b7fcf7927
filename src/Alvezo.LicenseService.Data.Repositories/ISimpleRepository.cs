/*
 * Declares storage operations for entities keyed by TIdentity: add, remove by id, by value or all,
 * list whole or by page, and get by id.
 */
using Alvezo.Base;
namespace Alvezo.LicenseService.Data.Repositories;
public interface ISimpleRepository<TDocument, TIdentity>
   where TDocument : IEntity<TIdentity>
   where TIdentity : IEquatable<TIdentity>
{
    Task AddAsync(TDocument value, CancellationToken cancellationToken);
    /// <summary>
    /// Removal and lookup take a Guid rather than TIdentity.
    /// </summary>
    Task RemoveAsync(Guid id, CancellationToken cancellationToken);
    Task RemoveAllAsync(CancellationToken cancellationToken);
    Task RemoveByValueAsync(string value, CancellationToken cancellationToken);
    Task<IEnumerable<TDocument>> ListAsync();
    Task<PageResult<TDocument>> ListAsync(Page page, CancellationToken cancellationToken);
    Task<TDocument> GetAsync(Guid id, CancellationToken cancellationToken);
}
