/*
 * Extension that a model builder calls to apply dynamic-entity settings: it creates options seeded
 * with the module's table prefix and passes them to an optional caller callback.
 */
using System;
using Ixtetor.Galralin;
using Ixtetor.Galralin.MongoDB;

namespace EvreVex.Galralin.DynamicEntity.MongoDB;

public static class DynamicEntityMongoDbContextExtensions
{
    public static void ConfigureGalralinDynamicEntity(
        this IMongoModelBuilder builder,
        Action<GalralinMongoModelBuilderConfigurationOptions> optionsAction = null)
    {
        Check.NotNull(builder, nameof(builder));

        var options = new DynamicEntityMongoModelBuilderConfigurationOptions(
            DynamicEntityDbProperties.DbTablePrefix
        );

        // A null callback is allowed and skips customization.
        optionsAction?.Invoke(options);
    }
}
