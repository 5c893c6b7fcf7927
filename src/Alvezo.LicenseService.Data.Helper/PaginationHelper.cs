/*
 * Collects every entity from a paged listing delegate by requesting 256-item pages from index 0
 * until a page comes back short.
 */
using Alvezo.Base;

namespace Alvezo.LicenseService.Data.Helper;
public static class PaginationHelper<TEntity>
    where TEntity : class
{
    private const int _pageSize = 256;

    public static async Task<List<TEntity>> ListEntitiesAsync(Func<Page, CancellationToken, Task<PageResult<TEntity>>> listAsync, CancellationToken cancellationToken)
    {
        List<TEntity> entities = new List<TEntity>();
        int pageIndex = 0;
        IEnumerable<TEntity> pageItems;

        // A full last page cannot be told apart from more data, so 512 items take three calls, the
        // third returning none.
        do
        {
            Page page = new Page(_pageSize, pageIndex);
            PageResult<TEntity> result = await listAsync(page, cancellationToken);
            pageItems = result.PageItems;
            entities.AddRange(pageItems);
            pageIndex = pageIndex + 1;
        }
        while (_pageSize == pageItems.Count());

        return entities;
    }
}
