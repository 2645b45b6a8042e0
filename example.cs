/*
 * Configures a module and, depth-first, each type its DependsOn attribute lists before it, all
 * into one service collection, then resolves the MongoDB context and prints its connection string.
 */
#:project src
#:property PublishAot=false
using System.Reflection;
using EvreVex.Galralin.DynamicEntity.MongoDB;
using Ixtetor.Galralin.Modularity;
using Microsoft.Extensions.DependencyInjection;

var services = new ServiceCollection();
void Configure(Type module)
{
    foreach (var dependency in module.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
        Configure(dependency);
    ((GalralinModule)Activator.CreateInstance(module)!).ConfigureServices(new ServiceConfigurationContext(services));
}
Configure(typeof(GalralinDynamicEntityMongoDbModule));
Console.WriteLine(services.BuildServiceProvider().GetRequiredService<DynamicEntityMongoDbContext>().ConnectionString);
