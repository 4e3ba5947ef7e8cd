/*
 * Holds the API name and version. SwaggerDocApiVersionConfiguration uses Name as each document's
 * title and Version in its description.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.OpenApi.Models;

namespace API.Configuration.Helpers.Swagger
{
    public class ApiInfo : IApiInfo
    {
        public ApiInfo(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; private set; }
        public string Version { get; private set; }
    }
}
