/*
 * Describes one page request as a zero-based index and a positive size, rejecting invalid values
 * with a ValidationException at construction.
 */
using System.ComponentModel.DataAnnotations;

namespace Alvezo.Base;

public class Page
{
    public Page(int size, int index)
    {
        if (index < 0)
        {
            throw new ValidationException("Page index should not be a negative number");
        }
        if (size <= 0)
        {
            throw new ValidationException("Page size should not be zero or a negative number");
        }

        Index = index;
        Size = size;
    }

    public int Index { get; }
    public int Size { get; }
}
