/*
 * Wraps calls to a DalneLio server's REST API behind ApiResponse results, sharing one injected
 * IRestClient and a cached bearer token. AuthorizeAsync must run first: it stores the server URL
 * and client credentials, sets the client's base URL and fetches a token through the
 * client_credentials grant. Each API method then builds a request, lets
 * AddAuthorizationHeaderAsync attach the token, executes the request and returns Success or
 * Failure. AddAuthorizationHeaderAsync re-runs AuthorizeAsync when the token is missing or close
 * to expiry. HTTP and transport errors come back as a failed ApiResponse, while a 401 or a failed
 * re-authorization throws UnauthorizedTokenException.
 */
using DalneLio.Dashboard.Models;
using OpenIddict.Abstractions;
using RestSharp;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace DalneLio.Dashboard.Services
{
    /// <summary>
    /// A service which interacts with API endpoints:
    /// GetClientById, GetClients, GetResources, GetScopeByName,
    /// GetScopes, UpdateClient, UpdateScope, RemoveClient,
    /// RemoveScope, CreateClient, CreateScope.
    /// </summary>
    public class ApiService : IApiService
    {
        /// <summary>
        /// Every call shares this client; AuthorizeAsync sets its BaseUrl, so the relative paths
        /// below resolve against the last server authorized.
        /// </summary>
        private readonly IRestClient restClient;
        /// <summary>
        /// Null until a token request succeeds, and reset to null at the start of each
        /// AuthorizeAsync, so a failed attempt leaves no earlier token behind.
        /// </summary>
        private AccessToken accessToken;
        /// <summary>
        /// These are kept from the last AuthorizeAsync call so AddAuthorizationHeaderAsync can
        /// request a fresh token without the caller passing credentials again.
        /// </summary>
        private string dalneLioServer;
        private string clientId;
        private string clientSecret;

        public ApiService(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        // Authorize protected resources via client_credentials
        // to get an access token.
        public async Task<ApiResponse> AuthorizeAsync(string dalneLioServer, string clientId, string clientSecret)
        {
            // Clear the access token from previous authentication.
            accessToken = null;
            this.dalneLioServer = dalneLioServer;
            this.clientId = clientId;
            this.clientSecret = clientSecret;

            // A missing server fails here: new Uri throws on null or on a string that is not an
            // absolute URI, which is also what happens if an API method runs before any
            // AuthorizeAsync.
            restClient.BaseUrl = new Uri(dalneLioServer);
            var request = new RestRequest("connect/token", DataFormat.Json);

            // On a POST with no body, RestSharp sends these parameters as a form body, the shape
            // an OAuth token endpoint reads.
            request.AddParameter("grant_type", "client_credentials");
            request.AddParameter("client_id", clientId);
            request.AddParameter("client_secret", clientSecret);

            // The reply is parsed as an OpenIddictResponse, so one type can carry either the
            // access_token of a success or the error_description of an OAuth error.
            var response = await restClient.ExecutePostAsync<OpenIddictResponse>(request);

            if (response.IsSuccessful)
            {
                var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
                // ReadToken parses the JWT so its exp claim can be read as ValidTo, which is in
                // UTC.
                var jwtToken = handler.ReadToken(response.Data.AccessToken);
                // The expiry is converted to local time because AccessToken.IsExpired compares it
                // with DateTime.Now; left in UTC, the check would be off by the machine's UTC
                // offset.
                accessToken = new AccessToken(response.Data.AccessToken, jwtToken.ValidTo.ToLocalTime());

                return Success();
            }

            // Completed means an HTTP reply arrived, so the server's error_description is used, or
            // else the status text. Otherwise no reply arrived, and RestSharp's transport error
            // message is reported.
            return new ApiResponse
            {
                IsSucccess = false,
                ErrorDescription = response.ResponseStatus == ResponseStatus.Completed
                                   ? response.Data?.ErrorDescription ?? response.StatusDescription
                                   : response.ErrorMessage
            };
        }

        // If the current access token is expired, acquire a new one.
        private async Task AddAuthorizationHeaderAsync(RestRequest request)
        {
            // This runs before each API request; since IsExpired turns true 10 seconds before the
            // expiry, a token about to lapse is replaced rather than sent.
            if (accessToken == null || accessToken.IsExpired)
            {
                var result = await AuthorizeAsync(dalneLioServer, clientId, clientSecret);
                // Throwing instead of returning a failed ApiResponse means every API method can
                // end in UnauthorizedTokenException before its own request is sent.
                if (!result.IsSucccess)
                    throw new UnauthorizedTokenException(result.ErrorDescription);
            }

            // Reaching this line means either a valid token already existed or AuthorizeAsync just
            // succeeded and set one.
            request.AddHeader("Authorization", $"Bearer {accessToken.Token}");
        }

        /// <summary>
        /// The typed GET methods use this so a failure matches their ApiResponse&lt;T&gt; return
        /// type; Data stays at its default.
        /// </summary>
        private ApiResponse<T> Failure<T>(IRestResponse<T> response)
        {
            // A 401 means the server rejected the bearer token. Instead of returning a result,
            // this throws with the WWW-Authenticate header value, or with null when that header is
            // absent.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new UnauthorizedTokenException(response.Headers.FirstOrDefault(x => x.Name == "WWW-Authenticate")?.Value?.ToString());
            }
            else
            {
                return new ApiResponse<T>
                {
                    IsSucccess = false,
                    ErrorDescription = GetErrorDescription(response)
                };
            }
        }

        /// <summary>
        /// Follows the same rules as the generic overload, for requests whose replies are not
        /// parsed into data.
        /// </summary>
        private ApiResponse Failure(IRestResponse response)
        {
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new UnauthorizedTokenException(response.Headers.FirstOrDefault(x => x.Name == "WWW-Authenticate")?.Value?.ToString());
            }
            else
            {
                return new ApiResponse
                {
                    IsSucccess = false,
                    ErrorDescription = GetErrorDescription(response)
                };
            }
        }

        /// <summary>
        /// Get the error message and description from the response when there's error.
        /// </summary>
        private string GetErrorDescription(IRestResponse response)
        {
            // Builds "status text: detail". If a reply arrived, an HTML body is used as it is and
            // any other body is parsed as a JSON string. For example, a 400 whose body is the JSON
            // string "Name taken" gives "Bad Request: Name taken". If no reply arrived, the
            // transport error message follows the colon.
            return response.StatusDescription + ": " +
                   (response.ResponseStatus == ResponseStatus.Completed
                    ? response.ContentType?.StartsWith("text/html", StringComparison.OrdinalIgnoreCase) == true
                      ? response.Content
                      : Newtonsoft.Json.JsonConvert.DeserializeObject<string>(response.Content)
                    : response.ErrorMessage);
        }

        // Generate succesful response with no specific data except ErrorDescription = null.
        private ApiResponse Success()
        {
            return new ApiResponse { IsSucccess = true, ErrorDescription = null };
        }

        // Generate succesful response with specific data.
        private ApiResponse<T> Success<T>(T data)
        {
            return new ApiResponse<T> { IsSucccess = true, Data = data, ErrorDescription = null };
        }

        /// <summary>
        /// Get list of clients.
        /// </summary>
        public async Task<ApiResponse<System.Collections.Generic.List<Models.Client>>> GetClientsAsync()
        {
            var request = new RestRequest("/api/clients", DataFormat.Json);
            // Awaiting this first may trigger a token refresh, or throw before the request is
            // sent.
            await AddAuthorizationHeaderAsync(request);

            var response = await restClient.ExecuteGetAsync<System.Collections.Generic.List<Models.Client>>(request);
            if (response.IsSuccessful)
            {
                // ToList copies the deserialized list into a new list before wrapping it.
                return Success(response.Data.ToList());
            }

            return Failure(response);
        }

        /// <summary>
        /// Get a client by client_id.
        /// </summary>
        public async Task<ApiResponse<Models.ClientDetail>> GetClientByIdAsync(string clientId)
        {
            var request = new RestRequest("/api/clients/{clientId}", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            // AddUrlSegment fills the {clientId} placeholder; adding it after the header is fine
            // because both only change the request before it is executed.
            request.AddUrlSegment("clientId", clientId);

            var response = await restClient.ExecuteGetAsync<Models.ClientDetail>(request);
            if (response.IsSuccessful)
            {
                return Success(response.Data);
            }

            return Failure(response);
        }

        /// <summary>
        /// Get list of resources.
        /// </summary>
        public async Task<ApiResponse<System.Collections.Generic.List<Models.Resource>>> GetResourcesAsync()
        {
            var request = new RestRequest("/api/resources", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);

            var response = await restClient.ExecuteGetAsync<System.Collections.Generic.List<Models.Resource>>(request);
            if (response.IsSuccessful)
                return Success(response.Data.ToList());

            return Failure(response);
        }

        /// <summary>
        /// Get a scope by scope_name.
        /// </summary>
        public async Task<ApiResponse<Models.Scope>> GetScopeByNameAsync(string scope)
        {
            var request = new RestRequest("/api/scopes/{scope}", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            request.AddUrlSegment("scope", scope);

            var response = await restClient.ExecuteGetAsync<Models.Scope>(request);

            if (response.IsSuccessful)
            {
                return Success(response.Data);
            }

            return Failure(response);
        }

        /// <summary>
        /// Get list of scopes.
        /// </summary>
        public async Task<ApiResponse<System.Collections.Generic.List<Models.Scope>>> GetScopesAsync()
        {
            var request = new RestRequest("/api/scopes", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);

            var response = await restClient.ExecuteGetAsync<System.Collections.Generic.List<Models.Scope>>(request);

            if (response.IsSuccessful)
            {
                return Success(response.Data.ToList());
            }

            return Failure(response);
        }

        /// <summary>
        /// Update client. For example, clientId in new client  model (UpdateClient) can be updated.
        /// </summary>
        public async Task<ApiResponse> UpdateClientAsync(string clientId, Models.UpdateClient updateClient)
        {
            // clientId in the URL selects the existing client, while the JSON body carries the
            // edited values, including a ClientId that may differ from it.
            var request = new RestRequest("/api/clients/{clientId}/update", Method.POST, DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            request.AddUrlSegment("clientId", clientId);
            request.AddJsonBody(updateClient);

            // The non-generic ExecuteAsync does not parse the reply body on success, and a failure
            // goes through the non-generic Failure.
            var response = await restClient.ExecuteAsync(request);

            if (response.IsSuccessful)
            {
                return Success();
            }

            return Failure(response);
        }

        /// <summary>
        /// Delete client.
        /// </summary>
        public async Task<ApiResponse> RemoveClientAsync(string clientId)
        {
            // Removal is a POST to a /remove path with no body, not an HTTP DELETE.
            var request = new RestRequest("/api/clients/{clientId}/remove", Method.POST, DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            request.AddUrlSegment("clientId", clientId);

            var response = await restClient.ExecuteAsync(request);

            if (response.IsSuccessful)
            {
                return Success();
            }

            return Failure(response);
        }

        /// <summary>
        /// Update an existing scope.
        /// </summary>
        public async Task<ApiResponse> UpdateScopeAsync(string scope, Models.UpdateScope updateScope)
        {
            // scope in the URL names the existing scope; updateScope.Name may be a new name for
            // it.
            var request = new RestRequest("/api/scopes/{scope}/update", Method.POST, DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            request.AddUrlSegment("scope", scope);
            request.AddJsonBody(updateScope);

            var response = await restClient.ExecuteAsync(request);

            if (response.IsSuccessful)
            {
                return Success();
            }

            return Failure(response);
        }

        /// <summary>
        /// Delete scope.
        /// </summary>
        public async Task<ApiResponse> RemoveScopeAsync(string scope)
        {
            var request = new RestRequest("/api/scopes/{scope}/remove", Method.POST, DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            request.AddUrlSegment("scope", scope);

            var response = await restClient.ExecuteAsync(request);

            if (response.IsSuccessful)
                return Success();

            return Failure(response);
        }

        /// <summary>
        /// Get list of grant types.
        /// </summary>
        public async Task<ApiResponse<System.Collections.Generic.List<string>>> GetGrantTypesAsync()
        {
            // The reply is expected as a JSON array of grant type strings.
            var request = new RestRequest("/api/grantTypes", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);

            var response = await restClient.ExecuteGetAsync<System.Collections.Generic.List<string>>(request);

            if (response.IsSuccessful)
                return Success(response.Data.ToList());

            return Failure(response);
        }

        /// <summary>
        /// Create client.
        /// </summary>
        public async Task<ApiResponse> CreateClientAsync(Models.CreateClient createClient)
        {
            // This is the same path as GetClientsAsync. The request is built without a method, and
            // ExecutePostAsync sends it as POST, which makes it a create rather than a list.
            var request = new RestRequest("/api/clients", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            // The CreateClient model is serialized to JSON as the request body.
            request.AddJsonBody(createClient);

            var response = await restClient.ExecutePostAsync(request);

            if (response.IsSuccessful)
            {
                return Success();
            }

            return Failure(response);
        }

        /// <summary>
        /// Create scope.
        /// </summary>
        public async Task<ApiResponse> CreateScopeAsync(Models.CreateScope createScope)
        {
            // This shares its path with GetScopesAsync; the POST from ExecutePostAsync is what
            // makes it a create.
            var request = new RestRequest("/api/scopes", DataFormat.Json);
            await AddAuthorizationHeaderAsync(request);
            request.AddJsonBody(createScope);

            var response = await restClient.ExecutePostAsync(request);

            if (response.IsSuccessful)
                return Success();

            return Failure(response);
        }
    }
}
