using System;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// Apply Enum Description Names to parameters used in the method listed in the Url
    /// </summary>
    /// <seealso cref="IParameterFilter" />
    public class SwaggerEnumDescriptorParameterFilter : IParameterFilter
    {
        public void Apply(OpenApiParameter parameter, ParameterFilterContext context)
        {
            //Check to see if we have a type of enum object
            var enumType = context.ParameterInfo?.ParameterType;

            // A parameter without reflection info, such as a route value with no method argument,
            // has no type and is left alone.
            if (enumType == null) return;

            if (enumType.IsEnum)
            {
                string description = SwaggerEnumDescriptorHelper.BuildDescription(enumType);
                if (!string.IsNullOrEmpty(description))
                    parameter.Description += description;
            }
        }
    }
}
