/*
 * Extends an entity so that its ID can be set as well as read.
 */
namespace Alvezo.Base.Models;

public interface IMutableEntity<TIdentity> : IEntity<TIdentity>
{
    new TIdentity ID { get; set; }
}
