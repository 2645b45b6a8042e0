using Ixtetor.Galralin.Data;
using Ixtetor.Galralin.MongoDB;

namespace EvreVex.Galralin.DynamicEntity.MongoDB;

/// <summary>
/// Picks the connection string named "GalralinDynamicEntity" for this context.
/// </summary>
[ConnectionStringName("GalralinDynamicEntity")]
public class DynamicEntityMongoDbContext : GalralinMongoDbContext, IDynamicEntityMongoDbContext
{
    protected override void CreateModel(IMongoModelBuilder modelBuilder)
    {
        // Base model setup runs first so the feature's configuration is applied on top of it.
        base.CreateModel(modelBuilder);
        modelBuilder.ConfigureGalralinDynamicEntity();
    }
}
