/*
 * Contract for a service with one asynchronous entry point, RunAsync.
 */
using System.Threading.Tasks;

namespace EvbeRen.Interfaces
{
	public interface IExtensionService
	{
		Task RunAsync();
	}
}
