using DalneLio.Dashboard.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalneLio.Dashboard.Services
{
    /// <summary>
    /// The DalneLio admin API as the screens call it; AuthorizeAsync must succeed before any other call.
    /// </summary>
    public interface IApiService
    {
        /// <summary>
        /// The server is given here and nowhere else, so every later call goes to the server of the
        /// last authorization.
        /// </summary>
        Task<ApiResponse> AuthorizeAsync(string dalneLioServer, string clientId, string clientSecret);

        Task<ApiResponse<List<Client>>> GetClientsAsync();

        Task<ApiResponse<ClientDetail>> GetClientByIdAsync(string clientId);

        Task<ApiResponse<List<Resource>>> GetResourcesAsync();

        Task<ApiResponse<Scope>> GetScopeByNameAsync(string scope);

        Task<ApiResponse<List<Scope>>> GetScopesAsync();

        /// <summary>
        /// Update and remove calls return a bare ApiResponse; only reads carry a model.
        /// </summary>
        Task<ApiResponse> UpdateClientAsync(string clientId, UpdateClient updateClient);

        Task<ApiResponse> RemoveClientAsync(string clientId);

        Task<ApiResponse> UpdateScopeAsync(string scope, UpdateScope updateScope);

        Task<ApiResponse> RemoveScopeAsync(string scope);

        Task<ApiResponse<List<string>>> GetGrantTypesAsync();

        Task<ApiResponse> CreateClientAsync(CreateClient createClient);

        Task<ApiResponse> CreateScopeAsync(CreateScope createScope);
    }
}
