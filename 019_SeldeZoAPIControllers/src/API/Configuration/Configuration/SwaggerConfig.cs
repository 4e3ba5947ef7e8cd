using System;
using System.Collections.Generic;
using System.Linq;
using API.Configuration.Helpers.Swagger;
using GarvaTec.Shared.API.Configuration.Configuration;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using Swashbuckle.AspNetCore.SwaggerUI;

namespace API.Configuration.Configuration
{
    public static class SwaggerConfig
    {
        /// <summary>
        /// One Swagger document per API version ("v1", "v2", ...) and one per explorer group the controllers name
        /// (m1, mobile, public, ds).
        /// </summary>
        public static void InjectSwaggerServices(IServiceCollection services)
        {
            services.AddSingleton<IConfigureOptions<SwaggerGenOptions>, SwaggerDocApiVersionConfiguration>();
            services.AddSingleton<IConfigureOptions<SwaggerGenOptions>, SwaggerDocGroupConfiguration>();
        }

        /// <summary>
        /// The oauth2 scheme of the identity server, the shared filters and the XML comments; schemas are named by
        /// their full type name, as contracts of several versions share class names.
        /// </summary>
        public static void AddBaseConfiguration(SwaggerGenOptions options, Uri authority, List<string> xmlFiles)
        {
            SwaggerGenConfig.AddBaseConfiguration(options, authority, xmlFiles);
            options.CustomSchemaIds(type => type.FullName);
        }

        /// <summary>
        /// A UI entry for every document.
        /// </summary>
        public static void AddBaseConfiguration(SwaggerUIOptions options, IApiDescriptionGroupCollectionProvider provider, IApiInfo apiInfo)
        {
            options.DocumentTitle = apiInfo.Name;

            foreach (var group in provider.ApiDescriptionGroups.Items.Where(x => x.GroupName != null).OrderBy(x => x.GroupName))
                options.SwaggerEndpoint($"/swagger/{group.GroupName}/swagger.json", $"{apiInfo.Name} {group.GroupName}");
        }

        /// <summary>
        /// Adds the documents of the explorer groups that are not API versions.
        /// </summary>
        private class SwaggerDocGroupConfiguration : IConfigureOptions<SwaggerGenOptions>
        {
            private readonly IApiDescriptionGroupCollectionProvider provider;
            private readonly IApiInfo apiInfo;

            public SwaggerDocGroupConfiguration(IApiDescriptionGroupCollectionProvider provider, IApiInfo apiInfo)
            {
                this.provider = provider;
                this.apiInfo = apiInfo;
            }

            public void Configure(SwaggerGenOptions options)
            {
                foreach (var group in provider.ApiDescriptionGroups.Items.Where(x => x.GroupName != null))
                {
                    if (!options.SwaggerGeneratorOptions.SwaggerDocs.ContainsKey(group.GroupName))
                        options.SwaggerGeneratorOptions.SwaggerDocs.Add(group.GroupName, new OpenApiInfo
                        {
                            Title = apiInfo.Name,
                            Version = group.GroupName,
                            Description = $"Client version: {apiInfo.Version}"
                        });
                }
            }
        }
    }
}
