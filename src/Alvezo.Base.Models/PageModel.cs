namespace Alvezo.Base.Models;

/// <summary>
/// The page a client asks for, bound from the query string and mapped to <see cref="Page"/>.
/// </summary>
public class PageModel
{
    public int PageSize { get; set; } = 10;

    public int PageIndex { get; set; }
}
