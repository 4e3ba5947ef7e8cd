/*
 * Serves read-only views of resources built from the OpenIddict scope store. No resource is stored
 * on its own; resources are taken from the resource lists of scopes. The list endpoint loads every
 * scope, collects the resource names they reference, then queries the scopes of each resource. The
 * single endpoint treats a resource as existing only when at least one scope names it, and answers
 * 404 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using DalneLio.Custom;
using DalneLio.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using OpenIddict.Abstractions;
using OpenIddict.Core;
using OpenIddict.EntityFrameworkCore.Models;

namespace DalneLio.Controllers
{
    [Route("api/resources")]
    [ApiController]
    [SwaggerControllerName("resources")]
    [Authorize(AuthenticationSchemes = "OpenIddict.Validation.AspNetCore")]
    public class ResourceController : ControllerBase
    {
        #region constructor

        public ResourceController(OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager)
        {
            this.scopeManager = scopeManager;
        }

        #endregion

        #region methods

        [HttpGet]
        [ProducesResponseType(typeof(List<Contracts.Resource>), StatusCodes.Status200OK)]
        public async Task<IActionResult> Get()
        {
            // All scopes are loaded first so their names can be passed to ListResourcesAsync,
            // which yields the resource names those scopes reference.
            var scopes = await scopeManager.ListAsync().ToListAsync();

            var resourceNames = scopeManager.ListResourcesAsync(scopes.Select(x => x.Name).ToImmutableArray());

            var resources = new List<Contracts.Resource>();

            var resourceName = await resourceNames.ToListAsync();

            // Runs one store query per resource. Each scope list and the final resource list are
            // sorted by name, so resources b and a come back as a then b.
            foreach (var resourcen in resourceName)
            {
                var resourceScopes = scopeManager.FindByResourceAsync(resourcen);

                resources.Add(new Contracts.Resource
                {
                    Name = resourcen,
                    Scopes = (await resourceScopes.ToListAsync()).Select(x => x.Name).OrderBy(x => x).ToList()
                });
            }

            return Ok(resources.OrderBy(x => x.Name).ToList());
        }

        [HttpGet("{resource}")]
        [ProducesResponseType(typeof(Contracts.Resource), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<IActionResult> GetResource(string resource)
        {
            var resourceScopes = scopeManager.FindByResourceAsync(resource);

            var doExist = await resourceScopes.AnyAsync();

            if (!doExist)
                return NotFound($"resource \"{resource}\" not found.");

            var response = new Contracts.Resource
            {
                Name = resource,
                Scopes = (await resourceScopes.ToListAsync()).Select(x => x.Name).ToList()
            };

            return Ok(response);
        }

        #endregion

        #region fields

        private readonly OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager;

        #endregion
    }
}
