/*
 * Swashbuckle operation filter that appends the authorization policy names to an operation's
 * summary. It gathers attributes from both the controller and the action.
 * OverrideWithOrPoliciesAttribute takes precedence and lists its policies as alternatives joined
 * by " or ". Otherwise the Policy values of Authorize attributes are joined by "; ". Both lists
 * are sorted alphabetically. A null summary yields text that starts with a space, such as "
 * [Policy: a]".
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Authorization;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace API.Configuration.Helpers.Swagger
{
    /// <summary>
    /// Implement authorization filter and defines policies reserved inf Operation description.
    /// </summary>
    public class SwaggerAuthorizarionSummaryFilter : IOperationFilter
    {
        /// <inheritdoc />
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            // Both checks cover controller-level and action-level attributes, so an attribute on
            // either level counts.
            bool hasAllowAnonymous = GetControllerAndActionAttributes<AllowAnonymousAttribute>(context).Any();
            bool hasOverrideWithOrPolicies = GetControllerAndActionAttributes<Authorization.OverrideWithOrPoliciesAttribute>(context).Any();
            
            // An anonymous endpoint with no or-policies gets no summary change. The or-policies
            // check comes first, so it still applies when AllowAnonymous is also present.
            if (hasAllowAnonymous && !hasOverrideWithOrPolicies) return;

            if (hasOverrideWithOrPolicies)
            {                
                var controllerAndMethodLevel = GetControllerAndActionAttributes<Authorization.OverrideWithOrPoliciesAttribute>(context).ToList();

                string policiesAppended = AppendOrPolicies(controllerAndMethodLevel);
                if (!string.IsNullOrEmpty(policiesAppended))
                {
                    operation.Summary = operation.Summary + " " + policiesAppended;
                }
            }
            else
            {
                // Example: [Authorize(Policy = "b")] on the controller and [Authorize(Policy =
                // "a")] on the action turn summary "Get item" into "Get item [Policy: a; b]".
                var controllerAndMethodLevel = new List<AuthorizeAttribute>(GetControllerAndActionAttributes<AuthorizeAttribute>(context));

                if (controllerAndMethodLevel.Any())
                {
                    string policiesAppended = AppendPolicy(controllerAndMethodLevel);
                    if (!string.IsNullOrEmpty(policiesAppended))
                    {
                        operation.Summary = operation.Summary + " " + policiesAppended;
                    }
                }
            }
        }
        /// <summary>
        /// Union removes duplicates, so an attribute equal to one already collected is counted
        /// once. Passing true also includes attributes inherited from base types.
        /// </summary>
        private static IEnumerable<T> GetControllerAndActionAttributes<T>(OperationFilterContext context)
        {
            return context.MethodInfo.DeclaringType.GetCustomAttributes(typeof(T), true) // Controller level attributes
                .Union(context.MethodInfo.GetCustomAttributes(typeof(T), true))  // Method level attributes
                .Cast<T>();
        }

        private string AppendOrPolicies(List<Authorization.OverrideWithOrPoliciesAttribute> overrideWithMultiplePoliciesAttributes)
        {
            // Policies from every attribute are flattened without removing duplicates, so a name
            // repeated on controller and action appears twice.
            var orPolicies = overrideWithMultiplePoliciesAttributes
                .Where(a => a.Policies.Any())
                .SelectMany(a => a.Policies)
                .OrderBy(policy => policy);

            if (orPolicies.Any())
            {
                StringBuilder policiesSummaryStringBuilder = new StringBuilder("[");                
                // Example: policies "b" and "a" give "[Policy: a or b]".
                policiesSummaryStringBuilder.Append("Policy: " + string.Join(" or ", orPolicies) + "]");
                    
                return policiesSummaryStringBuilder.ToString();
            }

            return string.Empty;
        }

        private string AppendPolicy(IEnumerable<AuthorizeAttribute> authorizeAttributes)
        {
            // Authorize attributes without a Policy, such as plain or role-based ones, add
            // nothing. If none of them has a policy, the empty result leaves the summary
            // unchanged.
            var policies = (from authorizeAttribute in authorizeAttributes
                            where !string.IsNullOrEmpty(authorizeAttribute.Policy)
                            select authorizeAttribute.Policy)
                .OrderBy(policy => policy);

            if (policies.Any())
            {
                StringBuilder policiesSummaryStringBuilder = new StringBuilder("[");                
                policiesSummaryStringBuilder.Append("Policy: " + string.Join("; ", policies) + "]");

                return policiesSummaryStringBuilder.ToString();
            }

            return string.Empty;
        }
    }
}
