// Stand-in for the Galralin framework, which no package registry serves.
using System;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin
{
    public static class Check
    {
        public static void NotNull(object value, string parameterName) => ArgumentNullException.ThrowIfNull(value, parameterName);
    }
}

namespace Ixtetor.Galralin.Data
{
    public class ConnectionStringNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }
}

namespace Ixtetor.Galralin.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes { get; } = dependedTypes;
    }

    public class ServiceConfigurationContext(IServiceCollection services)
    {
        public IServiceCollection Services { get; } = services;
    }

    public class GalralinModule
    {
        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }
    }
}

namespace Ixtetor.Galralin.MongoDB
{
    public class GalralinMongoDbModule : Modularity.GalralinModule
    {
    }

    public interface IMongoModelBuilder
    {
    }

    public class MongoModelBuilder : IMongoModelBuilder
    {
    }

    public class GalralinMongoModelBuilderConfigurationOptions(string collectionPrefix)
    {
        public string CollectionPrefix { get; set; } = collectionPrefix;
    }

    public class GalralinMongoDbContext
    {
        public string ConnectionString => Environment.GetEnvironmentVariable(
            "ConnectionStrings__" + GetType().GetCustomAttribute<Data.ConnectionStringNameAttribute>().Name);

        protected internal virtual void CreateModel(IMongoModelBuilder modelBuilder)
        {
        }
    }

    public static class MongoDbServiceCollectionExtensions
    {
        public static void AddMongoDbContext<T>(this IServiceCollection services, Action<object> optionsAction)
            where T : GalralinMongoDbContext, new()
        {
            optionsAction(new object());
            services.AddTransient(_ =>
            {
                var context = new T();
                context.CreateModel(new MongoModelBuilder());
                return context;
            });
        }
    }
}
