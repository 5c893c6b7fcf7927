/*
 * Holds one page's items with the total count and derives the page count.
 */
namespace Alvezo.Base;

public class PageResult<T>
{
    public PageResult(Page page, T[] pageItems, long totalCount)
    {
        PageItems = pageItems ?? throw new ArgumentNullException(nameof(pageItems));
        Page = page ?? throw new ArgumentNullException(nameof(page));
        TotalCount = totalCount;

        // Rounds up: 600 items at size 256 give 3 pages; 0 items give 0.
        PageCount = totalCount % page.Size == 0
            ? totalCount / page.Size
            : totalCount / page.Size + 1;
    }

    public Page Page { get; }
    public long PageCount { get; }
    public T[] PageItems { get; }
    public long TotalCount { get; }
}
