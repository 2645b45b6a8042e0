/*
 * Checks two behaviours of the MongoDB module: configuring it alone, without its dependencies,
 * registers a resolvable context whose connection string comes from the
 * ConnectionStrings__GalralinDynamicEntity environment variable, and the model-builder extension
 * hands its options callback a prefix equal to DbTablePrefix while rejecting a null builder.
 */
#:project ../src
#:package xunit.v3.mtp-off@4.0.3
using EvreVex.Galralin.DynamicEntity;
using EvreVex.Galralin.DynamicEntity.MongoDB;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.MongoDB;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class DynamicEntityMongoDbTests
{
    [Fact]
    public void ModuleRegistersContextWithNamedConnectionString()
    {
        // The variable stays set for the rest of the process, so later tests see it too.
        Environment.SetEnvironmentVariable("ConnectionStrings__GalralinDynamicEntity", "mongodb://localhost/Shop");
        var services = new ServiceCollection();
        new GalralinDynamicEntityMongoDbModule().ConfigureServices(new ServiceConfigurationContext(services));
        Assert.Equal("mongodb://localhost/Shop", services.BuildServiceProvider().GetRequiredService<DynamicEntityMongoDbContext>().ConnectionString);
    }

    [Fact]
    public void ConfigureGalralinDynamicEntityHandsOnPrefixedOptions()
    {
        string? prefix = null;
        new MongoModelBuilder().ConfigureGalralinDynamicEntity(options => prefix = options.CollectionPrefix);
        Assert.Equal(DynamicEntityDbProperties.DbTablePrefix, prefix);
        // The cast gives the null a static type, so the call binds to the IMongoModelBuilder
        // extension, which is invoked here without an options callback.
        Assert.Throws<ArgumentNullException>(() => ((IMongoModelBuilder?)null).ConfigureGalralinDynamicEntity());
    }
}
