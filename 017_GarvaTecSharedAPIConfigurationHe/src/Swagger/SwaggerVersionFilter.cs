/*
 * Operation filter that fills OpenAPI operation details from ASP.NET API Explorer metadata. It
 * marks deprecated operations, copies parameter descriptions and default values, and sets required
 * flags, without clearing values already present.
 */
using System.Linq;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace API.Configuration.Helpers.Swagger
{
    /// <inheritdoc />
    /// <summary>
    /// Apply default values and description to the swagger.json used by Swagger UI
    /// </summary>
    public class SwaggerVersionFilter : IOperationFilter
    {
        /// <inheritdoc />
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            var apiDescription = context.ApiDescription;

            // The |= keeps an operation deprecated once it is marked.
            operation.Deprecated |= apiDescription.IsDeprecated();

            if (operation.Parameters == null)
            {
                return;
            }

            foreach (var parameter in operation.Parameters)
            {
                // First throws if no API Explorer parameter has this name, so every documented
                // parameter must have a matching description.
                var description = apiDescription.ParameterDescriptions.First(p => p.Name == parameter.Name);

                if (parameter.Description == null)
                {
                    parameter.Description = description.ModelMetadata?.Description;
                }

                if (parameter.Schema.Default == null && description.DefaultValue != null)
                {
                    // Defaults are always stored as strings; for example, a default of 10 becomes
                    // "10".
                    parameter.Schema.Default = new OpenApiString(description.DefaultValue.ToString());
                }

                // The |= can set Required but never clears it.
                parameter.Required |= description.IsRequired;
            }
        }
    }
}
