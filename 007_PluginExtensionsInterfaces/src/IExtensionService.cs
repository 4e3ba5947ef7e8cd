/*
 * Contract for a service that does all its work in one awaitable RunAsync call.
 */
using System.Threading.Tasks;

namespace Plugin.Extensions.Interfaces
{
    public interface IExtensionService
    {
        Task RunAsync();
    }
}
