/*
 * Options type for dynamic-entity Mongo mapping that passes a collection prefix, empty by default,
 * to its base.
 */
using Ixtetor.Galralin.MongoDB;

namespace EvreVex.Galralin.DynamicEntity.MongoDB;

public class DynamicEntityMongoModelBuilderConfigurationOptions : GalralinMongoModelBuilderConfigurationOptions
{
    public DynamicEntityMongoModelBuilderConfigurationOptions(string collectionPrefix = "")
        : base(collectionPrefix)
    {
    }
}
