/*
 * Returns the names of the GrantType enum as a JSON string list, only to callers holding a token
 * accepted by the OpenIddict validation scheme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace DalneLio.Controllers
{
    [Route("api/grantTypes")]
    [ApiController]
    [SwaggerControllerName("grantTypes")]
    [Authorize(AuthenticationSchemes = "OpenIddict.Validation.AspNetCore")]
    public class GrantTypeController : ControllerBase
    {
        #region methods

        [HttpGet]
        [ProducesResponseType(typeof(List<string>), StatusCodes.Status200OK)]
        public async Task<IActionResult> Get()
        {
            // Names come back in declaration order, from ClientCredentials to User, not sorted.
            var grantTypeNames = Enum.GetNames(typeof(Contracts.GrantType));

            return Ok(grantTypeNames.ToList());
        }

        #endregion
    }
}
