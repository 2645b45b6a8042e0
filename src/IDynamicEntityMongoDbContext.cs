/*
 * Declares an interface with no members in the dynamic-entity MongoDB namespace.
 */
namespace EvreVex.Galralin.DynamicEntity.MongoDB;

public interface IDynamicEntityMongoDbContext
{
}
