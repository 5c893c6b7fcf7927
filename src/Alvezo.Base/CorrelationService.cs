/*
 * Hands out a new random correlation ID on each call, unrelated to any request context.
 */
namespace Alvezo.Base;

public interface ICorrelationService
{
    CorrelationID GenerateCorrelationID();
}

public class CorrelationService : ICorrelationService
{
    public CorrelationID GenerateCorrelationID()
    {
        return CorrelationID.New();
    }
}
