using System;
using System.Collections.Generic;

namespace API.Configuration.Helpers.Authorization
{
    /// <summary>
    /// Names policies of which any one grants access to a controller or action; the Swagger summary lists them joined by "or".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class OverrideWithOrPoliciesAttribute : Attribute
    {
        public OverrideWithOrPoliciesAttribute(params string[] policies)
        {
            Policies = policies;
        }

        public IEnumerable<string> Policies { get; }
    }
}
