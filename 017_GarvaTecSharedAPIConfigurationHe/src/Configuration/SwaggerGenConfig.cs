using System;
using System.Collections.Generic;
using API.Configuration.Helpers.Swagger;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace GarvaTec.Shared.API.Configuration.Configuration
{
    public static class SwaggerGenConfig
    {
        /// <summary>
        /// The "oauth2" client-credentials scheme against the authority's token endpoint (the id
        /// SwaggerAuthorizationFilter refers to), the shared operation, parameter and schema
        /// filters, and the XML comment files.
        /// </summary>
        public static void AddBaseConfiguration(this SwaggerGenOptions options, Uri authority, List<string> xmlFiles)
        {
            options.AddSecurityDefinition("oauth2", new OpenApiSecurityScheme
            {
                Type = SecuritySchemeType.OAuth2,
                Flows = new OpenApiOAuthFlows
                {
                    ClientCredentials = new OpenApiOAuthFlow
                    {
                        TokenUrl = new Uri(authority, "connect/token")
                    }
                }
            });

            options.OperationFilter<SwaggerAuthorizationFilter>();
            options.OperationFilter<SwaggerAuthorizarionSummaryFilter>();
            options.OperationFilter<SwaggerVersionFilter>();
            options.ParameterFilter<SwaggerEnumDescriptorParameterFilter>();
            options.SchemaFilter<SwaggerEnumDescriptorSchemaFilter>();

            // Operations are grouped under the name their controller gives in
            // SwaggerControllerNameAttribute, else under the controller's own name.
            options.TagActionsBy(apiDescription =>
            {
                var controllerName = (apiDescription.ActionDescriptor as Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor)?
                    .ControllerTypeInfo.GetCustomAttributes(typeof(SwaggerControllerNameAttribute), true);
                if (controllerName != null && controllerName.Length > 0)
                {
                    return new[] { ((SwaggerControllerNameAttribute)controllerName[0]).Name };
                }

                return new[] { apiDescription.ActionDescriptor.RouteValues["controller"] };
            });

            foreach (var xmlFile in xmlFiles)
            {
                options.IncludeXmlComments(xmlFile);
            }
        }
    }
}
