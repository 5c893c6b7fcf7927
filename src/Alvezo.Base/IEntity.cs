/*
 * Something identified by an ID of whatever type the implementer chooses.
 */
namespace Alvezo.Base;

public interface IEntity<TIdentity>
{
    TIdentity ID { get; }
}
