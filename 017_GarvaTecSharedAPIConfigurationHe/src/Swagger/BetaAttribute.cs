using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.OpenApi.Models;
namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// Similar as a MapToApiVersion. Used to map a method as a beta version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class BetaAttribute : ApiVersionAttribute
    {
        /// <summary>
        /// Every beta method maps to version "0", which keeps beta endpoints apart from every
        /// numbered version.
        /// </summary>
        public BetaAttribute() : base("0") { }
    }
}
