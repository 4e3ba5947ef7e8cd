/*
 * Contract for registering services into a dependency-injection IServiceCollection through
 * Configure.
 */
using Microsoft.Extensions.DependencyInjection;

namespace EvbeRen.Interfaces
{
	public interface IExtensionServiceFactory
	{
		void Configure(IServiceCollection services);
	}
}
