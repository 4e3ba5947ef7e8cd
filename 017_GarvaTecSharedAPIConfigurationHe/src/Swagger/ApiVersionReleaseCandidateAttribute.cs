using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.OpenApi.Models;

namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// ApiVersion used to flag a ReleaseCandidate (not to be used for Swagger purpose).
    /// </summary>
    /// <remarks>In order to distinguish them, a '-RC' suffix will be added at the end.</remarks>
    [AttributeUsage(AttributeTargets.Class)]
    public class ApiVersionReleaseCandidateAttribute : ApiVersionAttribute
    {
        /// <summary>
        /// The suffix makes a release candidate's version distinct from the plain version. For
        /// example, "2" becomes "2.0-RC", so it never collides with a plain 2.0.
        /// </summary>
        public ApiVersionReleaseCandidateAttribute(string version)
            : base(version + ".0-RC") { }
    }
}
