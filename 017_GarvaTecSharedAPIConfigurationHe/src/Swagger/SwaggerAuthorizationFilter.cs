/*
 * Swashbuckle operation filter for operations with an Authorize attribute on the controller or the
 * action. For each one it documents 401 and 403 responses and marks the operation as requiring the
 * "oauth2" security scheme. Operations without such an attribute are left untouched, so the
 * Swagger UI shows no lock for them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Authorization;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace API.Configuration.Helpers.Swagger
{
    /// <inheritdoc />
    /// <summary>
    /// Implement authorization filter and apply authorization scopes in Swagger documentation (UI)
    /// </summary>
    public class SwaggerAuthorizationFilter : IOperationFilter
    {
        /// <inheritdoc />
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            //Is the operation allowing an anonymous call? (no Authorize policy)                    
            var hasAuthorizeAttributes = context.MethodInfo.DeclaringType.GetCustomAttributes(true)
                                            .OfType<AuthorizeAttribute>()
                                            .Union(context.MethodInfo.GetCustomAttributes(true).OfType<AuthorizeAttribute>()).Any();
            

            //See: https://github.com/domaindrivendev/Swashbuckle.AspNetCore/blob/master/Swashbuckle.AspNetCore.Filters/Examples/SecurityRequirementsOperationFilter.cs
            if (hasAuthorizeAttributes)
            {
                // 401 and 403 are only added when not already declared for this operation.
                if (!operation.Responses.ContainsKey("401"))
                    operation.Responses.Add("401", new OpenApiResponse {Description = "Unauthorized"});
                // Responses is keyed by status code, and Add would throw on a duplicate key; this
                // is why each code is checked first.
                if (!operation.Responses.ContainsKey("403"))
                    operation.Responses.Add("403", new OpenApiResponse {Description = "Forbidden"});

                // The Id must match the name of a security scheme defined in the document's
                // components, or the reference does not resolve.
                var oAuthScheme = new OpenApiSecurityScheme
                {
                    Reference = new OpenApiReference { Type = ReferenceType.SecurityScheme, Id = "oauth2" }
                };

                // Any security list already on the operation is replaced, not extended.
                operation.Security = new List<OpenApiSecurityRequirement>
                {
                    new OpenApiSecurityRequirement
                    {
                        // The value lists required OAuth2 scopes; an empty list names no specific
                        // scope.
                        [oAuthScheme] = new List<string>()
                    }
                };
            }
           
        }
    }
}
