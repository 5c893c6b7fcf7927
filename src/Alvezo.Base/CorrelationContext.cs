namespace Alvezo.Base;

public interface ICorrelationContext
{
    CorrelationID CorrelationID { get; }
}

/// <summary>
/// The correlation context of one request: each request gets its own new ID.
/// </summary>
public class CorrelationContext : ICorrelationContext
{
    /// <summary>
    /// Set once when the instance is made and never changes afterwards.
    /// </summary>
    public CorrelationID CorrelationID { get; } = CorrelationID.New();
}
