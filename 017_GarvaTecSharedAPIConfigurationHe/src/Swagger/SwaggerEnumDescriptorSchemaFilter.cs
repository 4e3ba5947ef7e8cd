using System;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// Apply Enum Description Names to Schemas in Models
    /// </summary>
    /// <seealso cref="ISchemaFilter" />
    public class SwaggerEnumDescriptorSchemaFilter : ISchemaFilter
    {
        /// <summary>
        /// Applies the specified schema.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="context">The context.</param>
        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            var enumType = context.Type;

            // Only enum types get the value list. Other schemas pass through unchanged.
            if (enumType.IsEnum)
            {
                string description = SwaggerEnumDescriptorHelper.BuildDescription(enumType);
                if (!string.IsNullOrEmpty(description))
                    schema.Description += description;
            }
        }
    }
}
