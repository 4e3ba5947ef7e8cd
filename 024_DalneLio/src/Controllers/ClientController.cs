/*
 * Exposes an authenticated HTTP API under api/clients for creating, reading, updating and deleting
 * OAuth client applications and their permissions, using CustomApplicationManager for clients and
 * the OpenIddict scope manager for the known scope names. Each permission is a string kept on the
 * application: "gt:" plus a grant type name, "scp:" plus a scope name, and the token endpoint
 * permission that every create and full update includes. The add and remove endpoints read the
 * current permissions, build a new list with one more or one fewer entry, serialize it to JSON
 * into application.Permissions and save it. The read endpoints turn those strings back into a
 * Client through the private GetClient overload.
 */
using API.Configuration.Helpers.Swagger;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using DalneLio.Controllers.Contracts;
using DalneLio.Custom;
using Newtonsoft.Json;
using OpenIddict.Abstractions;
using OpenIddict.Core;
using OpenIddict.Validation.AspNetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Immutable;
using OpenIddict.EntityFrameworkCore.Models;
using System;

namespace DalneLio.Controllers
{
    [Route("api/clients")]
    [ApiController]
    [SwaggerControllerName("clients")]
    [Authorize(AuthenticationSchemes = OpenIddictValidationAspNetCoreDefaults.AuthenticationScheme)]
    public class ClientController : ControllerBase
    {
        /// <summary>
        /// Used for every client lookup, permission check and save in this controller.
        /// </summary>
        private readonly CustomApplicationManager applicationManager;
        /// <summary>
        /// Used only to list valid scope names for input checks and to resolve scopes into
        /// resources when reading a client.
        /// </summary>
        private readonly OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager;

        public ClientController(
            CustomApplicationManager applicationManager,
            OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager)
        {
            this.applicationManager = applicationManager;
            this.scopeManager = scopeManager;
        }

        [HttpPost("{clientId}/grantTypes")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> AddGrantTypes(string clientId, [FromBody][MinLength(1)][Required] List<GrantType> grantTypes)
        {
            // The route value is matched as a client id, not as the numeric key of the row.
            var application = await this.applicationManager.FindByClientIdAsync(clientId);
            if (application == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            // Each grant type is saved in its own update, so a request with three new grant types
            // writes the application three times.
            foreach (var grantType in grantTypes)
            {
                // The GrantType enum is mapped by hand to its "gt:" permission string, and the
                // same mapping recurs in DeleteGrantType, CreateClient and UpdateClient, so a new
                // enum member must be added in every place, including the reverse mapping in the
                // private GetClient.
                string grantTypeToAssign = string.Empty;
                switch (grantType)
                {
                    case GrantType.ClientCredentials:
                        grantTypeToAssign = "gt:client_credentials";
                        break;
                    case GrantType.Delegation:
                        grantTypeToAssign = "gt:delegation";
                        break;
                    case GrantType.Password:
                        grantTypeToAssign = "gt:password";
                        break;
                    case GrantType.RefreshToken:
                        grantTypeToAssign = "gt:refresh_token";
                        break;
                    case GrantType.Patient:
                        grantTypeToAssign = "gt:patient";
                        break;
                    case GrantType.Dalteno:
                        grantTypeToAssign = "gt:dalteno";
                        break;
                    case GrantType.User:
                        grantTypeToAssign = "gt:user";
                        break;
                }

                // Skipping grant types that are already present keeps the list free of duplicates,
                // including a value repeated in the request body: its second pass finds the
                // permission saved by the first.
                bool hasGrantType = await applicationManager.HasPermissionAsync(application, grantTypeToAssign);
                if (!hasGrantType)
                {
                    // The permissions are read again on each pass so that the list includes the
                    // entry added by the previous pass.
                    var permissions = await this.applicationManager.GetPermissionsAsync(application);
                    // The returned immutable array is not changed in place: Add returns a new
                    // array, and that array is the one serialized into the stored JSON.
                    application.Permissions = JsonConvert.SerializeObject(permissions.Add(grantTypeToAssign));
                    await this.applicationManager.UpdateAsync(application);
                }
            }

            // Enum values join as their names, for example "Password, User", and the message lists
            // every requested grant type, including those the client already had.
            return Ok($"Grant types \"{string.Join(", ", grantTypes)}\" were associated to client \"{application.DisplayName}\".");

        }

        [HttpPost("{clientId}/scopes")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> AddScopes(string clientId, [FromBody][MinLength(1)][Required] List<string> scopes)
        {
            var application = await this.applicationManager.FindByClientIdAsync(clientId);
            if (application == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            // All scopes are loaded to get the set of valid names, and an exact, case-sensitive
            // match on Name is required.
            var validScopes = (await scopeManager.ListAsync().ToListAsync()).Select(x => x.Name).ToList();
            // The check covers the whole list before anything is written, so one unknown scope
            // rejects the request and none of the valid ones are added.
            if (!scopes.TrueForAll(x => validScopes.Contains(x)))
            {
                return BadRequest($"Found invalid scopes");
            }

            foreach (var scope in scopes)
            {
                // Scope permissions are stored as the scope name with an "scp:" prefix, for
                // example "api" becomes "scp:api".
                string scopeToAssign = $"scp:{scope}";

                bool hasScope = await applicationManager.HasPermissionAsync(application, scopeToAssign);
                if (!hasScope)
                {
                    // As in AddGrantTypes, the permissions are read again on each pass and Add
                    // returns a new array that is then serialized.
                    var permissions = await this.applicationManager.GetPermissionsAsync(application);
                    application.Permissions = JsonConvert.SerializeObject(permissions.Add(scopeToAssign));
                    await this.applicationManager.UpdateAsync(application);
                }
            }

            return Ok($"Scopes \"{string.Join(", ", scopes)}\" have been associated to client \"{application.DisplayName}\".");

        }

        [HttpPost]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(422)]
        public async Task<IActionResult> CreateClient([FromBody][Required] CreateClient request)
        {
            // Checking for an existing client comes first, so a request with a taken id and an
            // unknown scope gets 422 rather than 400.
            var findClient = await applicationManager.FindByClientIdAsync(request.ClientId);
            if (findClient != null)
            {
                return UnprocessableEntity($"Client \"{request.ClientId}\" already exists.");
            }

            var validScopes = (await scopeManager.ListAsync().ToListAsync()).Select(x => x.Name).ToList();
            if (!request.Scopes.TrueForAll(x => validScopes.Contains(x)))
            {
                return BadRequest($"Found invalid scopes");
            }

            // New clients are always confidential, so the secret supplied in the request is stored
            // as the client secret.
            var applicationDescriptor = new OpenIddictApplicationDescriptor
            {
                ClientId = request.ClientId,
                ClientSecret = request.Secret,
                DisplayName = request.DisplayName,
                ClientType = OpenIddictConstants.ClientTypes.Confidential,
            };


            // The token endpoint permission is added before grant types and scopes, so every
            // client made here can use the token endpoint.
            applicationDescriptor.Permissions.Add(OpenIddictConstants.Permissions.Endpoints.Token);

            // A switch expression maps each grant type in the same way as the switch in
            // AddGrantTypes, adding one "gt:" entry per element in request order.
            request.GrantTypes.ForEach(x => applicationDescriptor.Permissions.Add(x switch
            {
                GrantType.Delegation => "gt:delegation",
                GrantType.ClientCredentials => "gt:client_credentials",
                GrantType.Password => "gt:password",
                GrantType.RefreshToken => "gt:refresh_token",
                GrantType.Patient => "gt:patient",
                GrantType.Dalteno => "gt:dalteno",
                GrantType.User => "gt:user"
            }));

            foreach (var scope in request.Scopes)
            {
                applicationDescriptor.Permissions.Add("scp:" + scope);
            }

            // The client is only created after every check has passed, so a rejected request
            // stores nothing.
            await applicationManager.CreateAsync(applicationDescriptor);

            return Ok($"Client \"{request.ClientId}\" was created with success.");
        }

        ///<summary>
        ///Deleta um client
        ///</summary>
        ///<remarks>
        ///Essa rota é utilizada para deletar um client do Sauron
        ///</remarks>
        [HttpPost("{clientId}/remove")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteClient(string clientId)
        {
            // Deleting an unknown client returns 404, while a successful delete returns an empty
            // 200.
            var client = await applicationManager.FindByClientIdAsync(clientId);
            if (client == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            await applicationManager.DeleteAsync(client);

            return Ok();
        }

        [HttpPost("{clientId}/grantTypes/{grantType}/remove")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteGrantType(string clientId, GrantType grantType)
        {
            var application = await this.applicationManager.FindByClientIdAsync(clientId);
            if (application == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            // Maps the route's grant type to its stored permission string in the same way as
            // AddGrantTypes.
            string removeGrantType = string.Empty;

            switch (grantType)
            {
                case GrantType.ClientCredentials:
                    removeGrantType = "gt:client_credentials";
                    break;
                case GrantType.Delegation:
                    removeGrantType = "gt:delegation";
                    break;
                case GrantType.Password:
                    removeGrantType = "gt:password";
                    break;
                case GrantType.RefreshToken:
                    removeGrantType = "gt:refresh_token";
                    break;
                case GrantType.Patient:
                    removeGrantType = "gt:patient";
                    break;
                case GrantType.Dalteno:
                    removeGrantType = "gt:dalteno";
                    break;
                case GrantType.User:
                    removeGrantType = "gt:user";
                    break;
            }

            // An existing client without this grant type also gets 404, and the message, which
            // names the client's display name, is what tells it apart from an unknown client.
            bool hasGrantType = await applicationManager.HasPermissionAsync(application, removeGrantType);
            if (hasGrantType)
            {
                var permissions = await this.applicationManager.GetPermissionsAsync(application);
                // Remove returns a new immutable array without the entry, and that array replaces
                // the stored JSON.
                application.Permissions = JsonConvert.SerializeObject(permissions.Remove(removeGrantType));
                await this.applicationManager.UpdateAsync(application);
                return Ok($"Grant type \"{grantType}\" was removed from client \"{application.DisplayName}\".");
            }
            else
            {
                return NotFound($"Grant type \"{grantType}\" is not associated to client \"{application.DisplayName}\".");
            }

        }

        [HttpPost("{clientId}/scopes/{scope}/remove")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteScope(string clientId, string scope)
        {
            var application = await this.applicationManager.FindByClientIdAsync(clientId);
            if (application == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            // The route scope gets the same "scp:" prefix used when scopes are added, so "api" is
            // looked up as "scp:api", and it is not checked against the scope manager.
            string removeScope = $"scp:{scope}";

            // An existing client without this scope also gets 404, and the message tells this case
            // apart from an unknown client.
            bool hasScope = await applicationManager.HasPermissionAsync(application, removeScope);
            if (hasScope)
            {
                var permissions = await this.applicationManager.GetPermissionsAsync(application);
                application.Permissions = JsonConvert.SerializeObject(permissions.Remove(removeScope));
                await this.applicationManager.UpdateAsync(application);
                return Ok($"Scope \"{scope}\" was removed from client \"{application.DisplayName}\".");
            }
            else
            {
                return NotFound($"Scope \"{scope}\" is not associated to client \"{application.DisplayName}\".");
            }
        }

        [HttpGet]
        [ProducesResponseType(typeof(List<Client>), 200)]
        public async Task<IActionResult> Get()
        {
            // The listing is only enumerated on the next await, and every client is then converted
            // by the private GetClient one at a time.
            var applicationResult = this.applicationManager.ListAsync();

             var clients = new List<Client>();

            var list = await applicationResult.ToListAsync();

            foreach (var item in list)
            {
                Client client = await GetClient(item);
                clients.Add(client);
            }

            // Clients come back sorted by ClientId, not in the order the manager lists them.
            return Ok(clients.OrderBy(x => x.ClientId).ToList());
        }

        [HttpGet("{clientId}")]
        [ProducesResponseType(typeof(Client), 200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> GetClient(string clientId)
        {
            // Shares its name with the private overload: this one takes the route's client id, and
            // the private one converts a found entity.
            var client = await this.applicationManager.FindByClientIdAsync(clientId);
            if (client == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            Client result = await GetClient(client);

            return Ok(result);
        }

        [HttpPost("{clientId}/update")]
        [ProducesResponseType(typeof(Client), 200)]
        [ProducesResponseType(422)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> UpdateClient(string clientId, [FromBody][Required] UpdateClient request)
        {
            var application = await applicationManager.FindByClientIdAsync(clientId);
            if (application == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            // Scopes are checked before the new id, so an unknown scope gets 400 even when the new
            // id would also conflict.
            var validScopes = (await scopeManager.ListAsync().ToListAsync()).Select(x => x.Name).ToList();
            if (!request.Scopes.TrueForAll(x => validScopes.Contains(x)))
            {
                return BadRequest($"Found invalid scopes");
            }

            // The uniqueness check runs only when the id changes, because a lookup of the
            // unchanged id would find this same client and wrongly report a conflict.
            if (clientId != request.ClientId)
            {
                var client = await applicationManager.FindByClientIdAsync(request.ClientId);
                if (client != null)
                {
                    return UnprocessableEntity($"Client \"{request.ClientId}\" already exists.");
                }
            }

            // The id and display name are set on the tracked entity and saved only by one of the
            // UpdateAsync calls below, after every check has passed.
            application.ClientId = request.ClientId;
            application.DisplayName = request.DisplayName;

            // Unlike the add endpoints, this rebuilds the whole list, so grant types or scopes
            // left out of the request are removed. For example, GrantTypes [Password] and Scopes
            // ["api"] give the token endpoint permission, "gt:password", "scp:api".
            List<string> permissions = new() { OpenIddictConstants.Permissions.Endpoints.Token };
            request.GrantTypes.ForEach(x => permissions.Add(x switch
            {
                GrantType.Delegation => "gt:delegation",
                GrantType.ClientCredentials => "gt:client_credentials",
                GrantType.Password => "gt:password",
                GrantType.RefreshToken => "gt:refresh_token",
                GrantType.Patient => "gt:patient",
                GrantType.Dalteno => "gt:dalteno",
                GrantType.User => "gt:user"
            }));
            permissions.AddRange(request.Scopes.Select(scope => "scp:" + scope));
            // Newtonsoft writes the List<string> as a JSON array of strings, the same form the add
            // and remove endpoints write.
            application.Permissions = JsonConvert.SerializeObject(permissions);

            // With no new secret, the stored secret and properties stay as they are.
            if (string.IsNullOrEmpty(request.NewSecret))
            {
                await applicationManager.UpdateAsync(application);
            }
            else
            {
                // When a secret is given, the "IsLegacy" property is dropped from the properties
                // before saving, the same step UpdateClientSecret takes.
                // ImmutableDictionary.Remove returns a new dictionary, which is serialized back
                // into the Properties column with System.Text.Json.
                var application_properties = await applicationManager.GetPropertiesAsync(application);
                application.Properties = System.Text.Json.JsonSerializer.Serialize(application_properties.Remove("IsLegacy"));
                await applicationManager.UpdateAsync(application, request.NewSecret);
            }

            // The message uses the new ClientId, since it was already assigned above.
            return Ok($"Client \"{application.ClientId}\" was updated with success.");
        }

        [HttpPost("{clientId}/secret")]
        [ProducesResponseType(typeof(Client), 200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> UpdateClientSecret(string clientId, [FromBody][Required] string secret)
        {
            // The secret arrives as the whole request body, which must be a JSON string literal
            // such as "abc" and not an object.
            var application = await applicationManager.FindByClientIdAsync(clientId);
            if (application == null)
            {
                return NotFound($"Client \"{clientId}\" not found.");
            }

            // Dropping "IsLegacy" here matches UpdateClient, so either way of setting a secret
            // leaves the same properties.
            var application_properties = await applicationManager.GetPropertiesAsync(application);
            application.Properties = System.Text.Json.JsonSerializer.Serialize(application_properties.Remove("IsLegacy"));
            await applicationManager.UpdateAsync(application, secret);

            return Ok($"Client \"{application.DisplayName}\" secret was updated with success.");
        }

        /// <summary>
        /// Builds the Client returned by both read endpoints, using only the manager's getters on
        /// the entity.
        /// </summary>
        private async Task<Client> GetClient(OpenIddictEntityFrameworkCoreApplication<int> application)
        {
            var client = new Client
            {
                ClientId = await applicationManager.GetClientIdAsync(application),
                DisplayName = await applicationManager.GetDisplayNameAsync(application),
            };

            // Permissions are split by prefix: "gt:" entries become grant types, "scp:" entries
            // become scopes, and any other entry, such as the token endpoint permission, is left
            // out.
            var permissions = await applicationManager.GetPermissionsAsync(application);

            var clientGrantTypes = new List<GrantType>();
            // A "gt:" string that matches none of the checks below is skipped, so such a
            // permission never shows up in the result.
            foreach (var item in permissions.Where(x => x.StartsWith("gt:")))
            {
                if ("gt:password".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.Password);
                }

                if ("gt:client_credentials".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.ClientCredentials);
                }

                if ("gt:delegation".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.Delegation);
                }

                if ("gt:refresh_token".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.RefreshToken);
                }

                if ("gt:patient".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.Patient);
                }

                if ("gt:dalteno".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.Dalteno);
                }

                if ("gt:user".Equals(item))
                {
                    clientGrantTypes.Add(GrantType.User);
                }
            }

            // Replace removes every "scp:" in the string, not just the prefix, so "scp:api"
            // becomes "api".
            var clientScopes = permissions.Where(x => x.StartsWith("scp:")).Select(x => x.Replace("scp:", "")).ToList();
            // Resources are taken from the scopes this client has, not from every scope the scope
            // manager holds.
            var listResources = await scopeManager.ListResourcesAsync(clientScopes.ToImmutableArray()).ToListAsync();

            client.GrantTypes = clientGrantTypes;
            client.Scopes = clientScopes;
            client.Resources = listResources;

            return client;
        }
    }
}
