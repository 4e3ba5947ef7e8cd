/*
 * Options configurator that the options system applies when SwaggerGenOptions are built. It
 * registers one Swagger document per API version reported by the version description provider, and
 * each document is keyed by that version's group name. IApiInfo supplies the title and client
 * version, and deprecated versions carry a note in their description.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.OpenApi.Models;

namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// Configures the Swagger documentation generator.
    /// </summary>
    public class SwaggerDocApiVersionConfiguration : IConfigureOptions<SwaggerGenOptions>
    {
        readonly IApiVersionDescriptionProvider provider;
        readonly IApiInfo apiInfo;

        public SwaggerDocApiVersionConfiguration(IApiVersionDescriptionProvider provider, IApiInfo apiInfo)
        {
            this.provider = provider;
            this.apiInfo = apiInfo;
        }
     
        public void Configure(SwaggerGenOptions options)
        {
            // add a swagger document for each discovered API version
            foreach (var description in provider.ApiVersionDescriptions)
            {
                // SwaggerDocs is a dictionary, so two descriptions sharing a GroupName make Add
                // throw.
                options.SwaggerGeneratorOptions.SwaggerDocs.Add(description.GroupName, CreateInfoForApiVersion(description));
            }
        }

        OpenApiInfo CreateInfoForApiVersion(ApiVersionDescription description)
        {
            // Example: name "Orders", client version "1.2.0" and group "v1" give Title "Orders",
            // Version "v1" and Description "Client version: 1.2.0".
            var info = new OpenApiInfo()
            {
                Title = apiInfo.Name,
                Version = description.GroupName,
                Description = $"Client version: {apiInfo.Version}"
            };

            if (description.IsDeprecated)
            {
                // The note is added on a new line after the client version text.
                info.Description += $"{Environment.NewLine}This API version has been deprecated";
            }

            return info;
        }

    }
}
