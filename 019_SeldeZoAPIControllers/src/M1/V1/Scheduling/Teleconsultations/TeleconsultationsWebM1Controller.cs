/*
 * Serves the teleconsultation video web pages as MVC views. The anonymous external POST reads a
 * JWT posted in a form and validates it against the OpenID Connect discovery document found at the
 * DalneLio address. It requires a teleconsultation or administrator scope, then renders the same
 * page as the authorized getPage GET. Both paths meet in GetPage, which sends a
 * GetTeleconsultationVideoQuery through MediatR, fills the returned model with absolute endpoint
 * URLs on the SeldeZo address and can pass the posted token on to the view. Validation or query
 * failures end in the Error view, not an error status code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideo;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using SeldeZo.CrossCutting.Settings;
using API.Configuration.Helpers.Swagger;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Protocols;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Microsoft.IdentityModel.Tokens;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// The [Action] token takes each action's ActionName, so the external action answers at the
    /// route that ends in teleconsultations.web.external.
    /// </summary>
    [Route("api/v1/m1/scheduling/teleconsultations.web.[Action]")]
    [SwaggerControllerName("scheduling/teleconsultations.waitingRooms")]
    [Authorize("m1.scheduling.teleconsultation")]
    public class TeleconsultationsWebM1Controller : Controller
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IRootApiServicesAddresses rootApiServicesAddresses;

        /// <summary>
        /// Three route prefixes that GetPage joins with action suffixes and resolves against the
        /// SeldeZo base address.
        /// </summary>
        private readonly string baseTeleconsultationsUrl =
            "api/v1/m1/scheduling/teleconsultations.";

        private readonly string baseWebUrl =
            "api/v1/m1/scheduling/teleconsultations.web.";

        private readonly string baseTeleconsultationVideoUrl =
            "api/v1/m1/scheduling/teleconsultations.video.";

        public TeleconsultationsWebM1Controller(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IRootApiServicesAddresses rootApiSettings)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            rootApiServicesAddresses = rootApiSettings;
        }

        [HttpPost]
        [ActionName("external")]
        [AllowAnonymous]
        public async Task<IActionResult> External([FromForm][Required] ExternalTeleconsultation request)
        {
            try
            {
                var stsDiscoveryEndpoint = new Uri(rootApiServicesAddresses.DalneLio, ".well-known/openid-configuration").ToString();
                // A new ConfigurationManager is built on each request, so its cache lasts only for
                // that request, and the discovery document and signing keys are fetched again each
                // time.
                var configManager = new ConfigurationManager<OpenIdConnectConfiguration>(stsDiscoveryEndpoint, new OpenIdConnectConfigurationRetriever());
                OpenIdConnectConfiguration config = await configManager.GetConfigurationAsync();

                // The token must be signed by one of the discovered keys, name the discovered
                // issuer and the audience M1WebApi, and carry an expiry that has not passed.
                var validationParameters = new TokenValidationParameters
                {
                    ValidAudience = "M1WebApi",
                    IssuerSigningKeys = config.SigningKeys,
                    ValidateIssuer = true,
                    ValidIssuer = config.Issuer,
                    ValidateAudience = true,
                    ValidateIssuerSigningKey = true,
                    RequireExpirationTime = true,
                    ValidateLifetime = true,
                };

                JwtSecurityTokenHandler tokenHandler = new JwtSecurityTokenHandler();
                SecurityToken validatedToken;
                // ValidateToken throws when any check fails, and the catch below turns that into
                // the Error view.
                var claimsPrincipal = tokenHandler.ValidateToken(request.Token, validationParameters, out validatedToken);
                var securityToken = validatedToken as JwtSecurityToken;
                // Keeps only scope claims whose Issuer is an absolute URI equal to the discovered
                // issuer. Scope claims from any other issuer are dropped.
                var claims =
                    securityToken.Claims.Where(c => c.Type == "scope" && Uri.IsWellFormedUriString(c.Issuer, UriKind.Absolute) &&
                                                    new Uri(c.Issuer).Equals(config.Issuer)).ToList();

                //Some identity clients send scopes as a single string separated by spaces, not as separate claims
                //then this condition checks is the usual separate claims was used or the allencompaing claims
                //made from several scopes
                if (claims.Count == 1 && claims.First().Value.Contains(" "))
                {
                    // For example, one claim valued "openid m1.scheduling.teleconsultation"
                    // becomes two separate scope claims. The issuer filter has already run, so the
                    // new claims need no issuer.
                    var scopes = claims.First().Value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    claims.Clear();
                    foreach (var s in scopes)
                    {
                        claims.Add(new Claim("scope", s));
                    }
                }

                // Either of the two scope values is enough. A token with neither gets the Error
                // view.
                if (!claims.Any(s => s.Value == "m1.scheduling.teleconsultation" || s.Value == "administrator"))
                {
                    return View("Error");
                }
            }
            catch (Exception)
            {
                return View("Error");
            }

            // Passes true and the validated token so that GetPage puts the token on the model for
            // the rendered page.
            return await GetPage(request.TeleconsultationId, request.ShowMessageId, true, request.Token);
        }
        
        [HttpGet]
        [ActionName("getPage")]
        public async Task<IActionResult> Index([FromQuery][Required] int teleconsultationId, [FromQuery] int showMessageId)
        {
            // Adds the teleconsultation id to the Serilog diagnostic context for this request.
            diagnosticContext.SetRequest(new { teleconsultationId });

            return await GetPage(teleconsultationId, showMessageId);
        }

        /// <summary>
        /// injectToken defaults to false, so the authorized getPage path never puts a token on the
        /// model.
        /// </summary>
        private async Task<IActionResult> GetPage(int teleconsultationId, int showMessageId, bool injectToken = false, string token = "")
        {
            var response =
                await mediator.Send(new GetTeleconsultationVideoQuery(teleconsultationId, showMessageId));
            // The model is used only when the query reports no error.
            if (response.HasError)
            {
                return View("Error");
            }

            // Each endpoint URL is made absolute on the SeldeZo address, so the view gets full
            // addresses and not relative routes. GetPageUrl below points back at the anonymous
            // external action.
            response.Model.AddParticipantUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseTeleconsultationVideoUrl + "addParticipant").ToString()!;
            response.Model.ChangeCommunicationChannelUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseTeleconsultationVideoUrl + "changeCommunicationChannel").ToString()!;
            response.Model.EndCallUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseTeleconsultationVideoUrl + "endCall").ToString()!;
            response.Model.ErrorPageUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseWebUrl + "errorPage").ToString()!;
            response.Model.GetLastCallEventUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseTeleconsultationsUrl + "getLastRegisteredEvent").ToString()!;
            response.Model.GetPageUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseWebUrl + "external").ToString()!;
            response.Model.SetCallErrorUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseTeleconsultationVideoUrl + "setCallError").ToString()!;
            response.Model.StartCallUrl = new Uri(rootApiServicesAddresses.SeldeZo,
                baseTeleconsultationVideoUrl + "startCall").ToString()!;
            response.Model.InjectAuthToken = injectToken;
            // AuthToken stays empty unless injection was requested.
            response.Model.AuthToken = response.Model.InjectAuthToken ? token : string.Empty;

            return View("Index", response.Model);
        }

        /// <summary>
        /// Anonymous, so the ErrorPageUrl given to the view opens without authorization.
        /// </summary>
        [HttpGet]
        [ActionName("errorPage")]
        [AllowAnonymous]
        public IActionResult Error()
        {
            return View("Error");
        }

        /// <summary>
        /// Returns a fixed view with no model and no authorization.
        /// </summary>
        [HttpGet]
        [ActionName("preflight")]
        [AllowAnonymous]
        public async Task<IActionResult> Preflight()
        {
            return View("TestPreflight");
        }

        /// <summary>
        /// Returns a fixed test view, also anonymous and without a model.
        /// </summary>
        [HttpGet]
        [ActionName("testRoom")]
        [AllowAnonymous]
        public async Task<IActionResult> TestRoom()
        {
            return View("TestRoom");
        }
    }
}
