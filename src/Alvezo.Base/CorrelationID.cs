namespace Alvezo.Base;

/// <summary>
/// Identifies the work that belongs to one request or one operation across services and log entries.
/// </summary>
public readonly record struct CorrelationID(Guid Value)
{
    public static CorrelationID New()
    {
        return new CorrelationID(Guid.NewGuid());
    }

    /// <summary>
    /// Prints only the Guid, not the record's default "CorrelationID { Value = ... }" form.
    /// </summary>
    public override string ToString()
    {
        return Value.ToString();
    }
}
