using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using API.Configuration.Helpers.Authorization;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.API.Helpers.Authorization;

namespace API.Configuration.Configuration
{
    public static class AuthenticationConfig
    {
        /// <summary>
        /// The claim DalneLio puts in the tokens of the patient app users.
        /// </summary>
        private const string AppUserIdClaim = "m1_appuser_id";

        /// <summary>
        /// Bearer tokens issued by the identity server (DalneLio) for this API (audience). Its signing keys are read
        /// from the server's discovery document; claims keep their token names (scope, client_id, m1_user_id, ...).
        /// The legacy identity server also names its static audience "&lt;authority&gt;resources".
        /// </summary>
        public static void AddAuthentication(IServiceCollection services, Uri authority, string audience, bool requireHttps, bool useLegacyDalneLio)
        {
            services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
                    .AddJwtBearer(options =>
                    {
                        options.Authority = authority.AbsoluteUri;
                        options.RequireHttpsMetadata = requireHttps;
                        options.MapInboundClaims = false;

                        var audiences = new List<string> { audience };
                        if (useLegacyDalneLio)
                            audiences.Add(new Uri(authority, "resources").AbsoluteUri);

                        options.TokenValidationParameters.ValidAudiences = audiences;
                    });
        }

        /// <summary>
        /// A policy per scope named in the policy classes (granted by a scope claim of the issuer), and the app user
        /// policies, granted to tokens that carry the patient app user.
        /// </summary>
        public static void InjectAuthorizationServices(IServiceCollection services, Uri issuer)
        {
            services.AddSingleton<IAuthorizationHandler, HasScopeHandler>();

            services.AddAuthorization(options =>
            {
                foreach (var scope in GetScopePolicies())
                    options.AddPolicy(scope, policy => policy.Requirements.Add(new HasScopeRequirement(scope, issuer)));

                options.AddPolicy("patientApp", policy => policy.RequireClaim(AppUserIdClaim));
                options.AddPolicy("requiresAppUserAuthentication", policy => policy.RequireClaim(AppUserIdClaim));
            });
        }

        private static IEnumerable<string> GetScopePolicies()
        {
            return new[] { typeof(M1Policy), typeof(MobilePolicy), typeof(PublicPolicy), typeof(DSPolicy), typeof(ObsoletePolicy) }
                   .SelectMany(x => x.GetFields(BindingFlags.Public | BindingFlags.Static))
                   .Where(x => x.IsLiteral && x.FieldType == typeof(string))
                   .Select(x => (string)x.GetRawConstantValue())
                   .Distinct();
        }
    }
}
