using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using DalneLio.Dashboard.Mappings;
using DalneLio.Dashboard.Models;
using DalneLio.Dashboard.Services;
using DalneLio.Dashboard.ViewModels;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace DalneLio.Dashboard.Tests
{
    /// <summary>
    /// The dashboard's calls to DalneLio's token endpoint and admin API, against a fake DalneLio.
    /// </summary>
    public class ApiServiceTests : IDisposable
    {
        private readonly FakeDalneLio server = new FakeDalneLio();
        private readonly IApiService apiService = new ApiService(new RestClient { FailOnDeserializationError = false }); // as Program makes it
        private readonly IMapper mapper = new MapperConfiguration(x => x.AddProfile<MappingProfile>()).CreateMapper();

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public async Task SavingAClientSendsItsGrantTypesAndScopesUnderItsLoadedId()
        {
            server.Routes["GET /api/clients/demo.client"] = (200,
                "{\"clientId\":\"demo.client\",\"displayName\":\"Demo\",\"grantTypes\":[\"ClientCredentials\"],\"scopes\":[\"app\"],\"resources\":[\"M1WebApi\"]}");
            server.Routes["POST /api/clients/demo.client/update"] = (200, "\"Client \\\"renamed\\\" was updated with success.\"");

            Assert.True((await apiService.AuthorizeAsync(server.Url, "dashboard", "dashboard-secret")).IsSucccess);
            ApiResponse<ClientDetail> loaded = await apiService.GetClientByIdAsync("demo.client");
            var client = mapper.Map<ManageClientViewModel>(loaded.Data);
            client.ClientId = "renamed";
            client.Secret = "new-secret";
            client.GrantTypes.Add("Password");
            client.Scopes.Add("dalnelio.admin");
            ApiResponse saved = await apiService.UpdateClientAsync(client.OriginalClientId, mapper.Map<UpdateClient>(client));

            Assert.True(saved.IsSucccess);
            FakeDalneLio.Request[] requests = server.Requests.ToArray();
            Assert.Equal("POST /connect/token", requests[0].Method + " " + requests[0].Path);
            Assert.Contains("grant_type=client_credentials", requests[0].Body);
            Assert.Contains("client_id=dashboard", requests[0].Body);
            FakeDalneLio.Request update = requests.Last();
            Assert.Equal("POST /api/clients/demo.client/update", update.Method + " " + update.Path);
            Assert.Equal("Bearer " + server.Tokens.Single(), update.Authorization);
            JObject body = JObject.Parse(update.Body);
            Assert.Equal("renamed", (string)body["ClientId"]);
            Assert.Equal("new-secret", (string)body["NewSecret"]);
            Assert.Equal(new[] { "ClientCredentials", "Password" }, body["GrantTypes"].Values<string>());
            Assert.Equal(new[] { "app", "dalnelio.admin" }, body["Scopes"].Values<string>());
        }

        [Fact]
        public async Task AnExpiredTokenIsRenewedBeforeTheNextCall()
        {
            server.Routes["GET /api/grantTypes"] = (200, "[\"ClientCredentials\",\"Password\"]");
            server.TokenLifetime = TimeSpan.FromMinutes(-1);
            await apiService.AuthorizeAsync(server.Url, "dashboard", "dashboard-secret");
            server.TokenLifetime = TimeSpan.FromHours(1);

            ApiResponse<System.Collections.Generic.List<string>> grantTypes = await apiService.GetGrantTypesAsync();

            Assert.Equal(new[] { "ClientCredentials", "Password" }, grantTypes.Data);
            Assert.Equal(2, server.Tokens.Count);
            Assert.Equal("Bearer " + server.Tokens[1], server.Requests.Last().Authorization);
        }

        [Fact]
        public async Task AFailedRenewalOfAnExpiredTokenThrowsUnauthorized()
        {
            server.TokenLifetime = TimeSpan.FromMinutes(-1);
            await apiService.AuthorizeAsync(server.Url, "dashboard", "dashboard-secret");
            server.Dispose();

            await Assert.ThrowsAsync<UnauthorizedTokenException>(() => apiService.GetGrantTypesAsync());
        }

        [Fact]
        public async Task AnErrorComesBackAsItsDescriptionAndARefusedTokenThrows()
        {
            server.Routes["GET /api/clients/nope"] = (404, "\"Client \\\"nope\\\" not found.\"");
            await apiService.AuthorizeAsync(server.Url, "dashboard", "dashboard-secret");

            ApiResponse<ClientDetail> missing = await apiService.GetClientByIdAsync("nope");
            var refused = await Assert.ThrowsAsync<UnauthorizedTokenException>(() => apiService.GetScopesAsync());

            Assert.False(missing.IsSucccess);
            Assert.Equal("Not Found: Client \"nope\" not found.", missing.ErrorDescription);
            Assert.Contains("invalid_token", refused.Message);
        }
    }
}
