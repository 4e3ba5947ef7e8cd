/*
 * Contract for a factory that registers its services into a given dependency-injection service
 * collection.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Plugin.Extensions.Interfaces
{
    public interface IExtensionServiceFactory
    {
        void Configure(IServiceCollection services);
    }
}
