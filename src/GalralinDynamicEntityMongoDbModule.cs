/*
 * Module that declares dependencies on the dynamic-entity domain module and the MongoDB module,
 * and registers the dynamic-entity Mongo context for dependency injection with an empty options
 * callback.
 */
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.MongoDB;

namespace EvreVex.Galralin.DynamicEntity.MongoDB;

[DependsOn(
    typeof(GalralinDynamicEntityDomainModule),
    typeof(GalralinMongoDbModule)
    )]
public class GalralinDynamicEntityMongoDbModule : GalralinModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMongoDbContext<DynamicEntityMongoDbContext>(options =>
        {
        });
    }
}
