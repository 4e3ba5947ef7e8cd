/*
 * Exposes management endpoints for OpenIddict scopes and the resources listed on each scope,
 * guarded by the OpenIddict validation scheme. Reads and writes go through the scope manager. The
 * application manager is used only to keep client permissions in step: deleting a scope strips its
 * prefixed permission from every client that holds it, and renaming a scope rewrites that
 * permission to the new name. Resource lists are stored on the scope as a JSON array string, so
 * each change reads the array, builds a new one and serializes it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using DalneLio.Custom;
using DalneLio.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using OpenIddict.Abstractions;
using OpenIddict.Core;
using OpenIddict.EntityFrameworkCore.Models;

namespace DalneLio.Controllers
{
    [Route("api/scopes")]
    [ApiController]
    [SwaggerControllerName("scopes")]
    [Authorize(AuthenticationSchemes = "OpenIddict.Validation.AspNetCore")]
    public class ScopeController : ControllerBase
    {
        #region constructor

        public ScopeController(OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager,
                               CustomApplicationManager applicationManager)
        {
            this.scopeManager = scopeManager;
            this.applicationManager = applicationManager;
        }

        #endregion

        #region methods

        /// <summary>
        /// Builds one contract per stored scope with its resources sorted, then sorts the scopes by
        /// name. Each scope's resources are read separately after all scopes are loaded.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(List<Contracts.Scope>), StatusCodes.Status200OK)]
        public async Task<IActionResult> Get()
        {
            var scopes = scopeManager.ListAsync();

            var apiScopes = new List<Contracts.Scope>();

            var scopen = await scopes.ToListAsync();

            foreach (var scope in scopen)
            {
                var scopeResult = await scopeManager.GetResourcesAsync(scope);

                apiScopes.Add(new Contracts.Scope
                {
                    Name = scope.Name,
                    Resources = scopeResult.OrderBy(x => x).ToList()
                });
            }

            return Ok(apiScopes.OrderBy(x => x.Name).ToList());
        }

        /// <summary>
        /// Returns 404 for an unknown name. Unlike the list endpoint, resources keep their stored
        /// order.
        /// </summary>
        [HttpGet("{scope}")]
        [ProducesResponseType(typeof(Contracts.Scope), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> GetScope(string scope)
        {
            var scopeApi = await scopeManager.FindByNameAsync(scope);

            if (scopeApi is null)
                return NotFound($"Scope \"{scope}\" not found.");

            var resource = await scopeManager.GetResourcesAsync(scopeApi);

            return Ok(new Contracts.Scope
            {
                Name = scopeApi.Name,
                Resources = resource.ToList()
            });
        }

        /// <summary>
        /// Rejects a name that is already taken with 422 before creating anything. The request's
        /// set already holds distinct resource names, so they are copied as they are. Success
        /// answers 200 with a text message.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateScope([FromBody][Required] Contracts.CreateScope request)
        {
            var client = await scopeManager.FindByNameAsync(request.Name);

            if (client is not null)
                return UnprocessableEntity($"Scope \"{request.Name}\" already exists.");

            var scopeApi = new OpenIddictScopeDescriptor
            {
                Name = request.Name
            };

            foreach (var resource in request.Resources)
            {
                scopeApi.Resources.Add(resource);
            }

            await scopeManager.CreateAsync(scopeApi);

            return Ok($"Scope \"{request.Name}\" was created with success.");
        }

        /// <summary>
        /// Clients are updated before the scope is removed. If a client update fails, the scope
        /// remains, and repeating the request finishes the cleanup for the clients still holding
        /// the permission.
        /// </summary>
        [HttpPost("{scope}/remove")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> DeleteScope(string scope)
        {
            var scopeApi = await scopeManager.FindByNameAsync(scope);

            if (scopeApi is null)
                return NotFound($"Scope \"{scope}\" not found.");

            var list = applicationManager.ListAsync();

            // Client permissions name scopes with the OpenIddict scope prefix, so scope orders is
            // held as scp:orders.
            var scopeWithPrefix = OpenIddictConstants.Permissions.Prefixes.Scope + scope;

            // Every application is loaded and checked, with one permission lookup each.
            var apps = await list.ToListAsync();

            foreach (var application in apps)
            {
                if (await applicationManager.HasPermissionAsync(application, scopeWithPrefix))
                {
                    var permissions = await applicationManager.GetPermissionsAsync(application);

                    // ImmutableArray.Remove returns a new array without the first matching entry
                    // and leaves the original unchanged.
                    var newPermissions = permissions.Remove(scopeWithPrefix);

                    // Permissions holds the stored JSON array string, so the new array is
                    // serialized back before saving.
                    application.Permissions = JsonConvert.SerializeObject(newPermissions);

                    await applicationManager.UpdateAsync(application);
                }
            }

            await scopeManager.DeleteAsync(scopeApi);

            return Ok($"Scope \"{scope}\" was removed with success.");
        }

        /// <summary>
        /// Adds one resource sent as a JSON string body. Adding a name that is already present is
        /// not an error: it answers 200 without writing.
        /// </summary>
        [HttpPost("{scope}/resources")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> AddResource(string scope, [FromBody][Required] string resource)
        {
            var scopeApi = await scopeManager.FindByNameAsync(scope);
            if (scopeApi is null)
                return NotFound($"Scope \"{scope}\" not found.");

            var resources = await scopeManager.GetResourcesAsync(scopeApi);

            // Contains uses the default string equality, which is case-sensitive, so api and API
            // count as different resources.
            if (!resources.Contains(resource))
            {
                // Add returns a new array, e.g. [a] plus b gives [a,b]. That array is serialized
                // into the scope's stored JSON before the update.
                var addedResource = resources.Add(resource);

                scopeApi.Resources = JsonConvert.SerializeObject(addedResource);

                await scopeManager.UpdateAsync(scopeApi);

                return Ok($"Resource \"{resource}\" was added to scope\"{scope}\".");
            }
            else
            {
                return Ok($"Resource \"{resource}\" is already associated to scope \"{scope}\".");
            }
        }

        /// <summary>
        /// Removing a resource that the scope does not list answers 404, unlike adding one that is
        /// already present.
        /// </summary>
        [HttpPost("{scope}/resources/{resource}/remove")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> RemoveResource(string scope, string resource)
        {
            var scopeApi = await scopeManager.FindByNameAsync(scope);
            if (scopeApi is null)
                return NotFound($"Scope \"{scope}\" not found.");

            var resources = await scopeManager.GetResourcesAsync(scopeApi);

            if (resources.Contains(resource))
            {
                // Remove drops the first match, e.g. [a,b] minus a gives [b], and the result
                // replaces the stored JSON.
                var deletedResource = resources.Remove(resource);

                scopeApi.Resources = JsonConvert.SerializeObject(deletedResource);

                await scopeManager.UpdateAsync(scopeApi);

                return Ok($"Resource \"{resource}\" was removed to scope\"{scope}\".");
            }
            else
            {
                return NotFound($"Resource \"{resource}\" is not associated to scope \"{scope}\".");
            }
        }

        /// <summary>
        /// Replaces a scope's name and resources in one call. The route name selects the scope, and
        /// the body carries the new values.
        /// </summary>
        [HttpPost("{scope}/update")]
        [ProducesResponseType(typeof(Contracts.Client), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status422UnprocessableEntity)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> UpdateScope(string scope, [FromBody][Required] Contracts.UpdateScope request)
        {
            var exitingScope = await scopeManager.FindByNameAsync(scope);

            if (exitingScope is null)
                return NotFound($"Scope \"{scope}\" not found.");

            // Collisions are checked only on a real rename, so keeping the same name does not find
            // the scope itself. The comparison is case-sensitive, so Orders to orders counts as a
            // rename.
            if (scope != request.Name)
            {
                var scopeExist = await scopeManager.FindByNameAsync(request.Name);

                if (scopeExist is not null)
                    return UnprocessableEntity($"Scope \"{request.Name}\" already exists.");
            }

            // Resources are replaced wholesale, not merged; renaming also moves client
            // permissions from the old prefixed name to the new one.
            exitingScope.Name = request.Name;
            exitingScope.Resources = JsonConvert.SerializeObject(request.Resources);

            // The scope is saved before any client is touched. If a client update fails
            // afterwards, the remaining clients keep the old prefixed name, which no longer
            // matches any scope.
            await scopeManager.UpdateAsync(exitingScope);

            if (scope != request.Name)
            {
                // With a rename from orders to purchases, scp:orders is looked up and replaced by
                // scp:purchases.
                var oldScopeWithPrefix = OpenIddictConstants.Permissions.Prefixes.Scope + scope;
                var newScopeWithPrefix = OpenIddictConstants.Permissions.Prefixes.Scope + request.Name;

                var list = applicationManager.ListAsync();

                var apps = await list.ToListAsync();

                foreach (var application in apps)
                {
                    if (await applicationManager.HasPermissionAsync(application, oldScopeWithPrefix))
                    {
                        var permissions = await applicationManager.GetPermissionsAsync(application);

                        // Replace swaps the first matching entry in a new array and leaves the
                        // other permissions in place.
                        var newPermissions = permissions.Replace(oldScopeWithPrefix, newScopeWithPrefix);

                        application.Permissions = JsonConvert.SerializeObject(newPermissions);

                        await applicationManager.UpdateAsync(application);
                    }
                }
            }

            return Ok($"Scope \"{request.Name}\" was updated with success.");
        }

        #endregion

        #region fields

        /// <summary>
        /// Reads and writes scopes and their resource lists.
        /// </summary>
        private readonly OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager;

        /// <summary>
        /// Used only to find and update client permissions that name a scope.
        /// </summary>
        private readonly CustomApplicationManager applicationManager;

        #endregion
    }
}
