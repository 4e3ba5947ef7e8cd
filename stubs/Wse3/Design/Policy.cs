// A stand-in for WSE 3's policy model (Microsoft.Web.Services3.Design): assertions that each give the filters of one concern.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.Web.Services3.Design
{
    public class PipelineCreationContext
    {
        public PipelineCreationContext(Type handler)
        {
            Handler = handler;
        }

        /// <summary>The proxy type on the client side, the service type on the service side.</summary>
        public Type Handler { get; }
    }

    public class FilterCreationContext
    {
        public FilterCreationContext(PipelineCreationContext pipelineCreationContext)
        {
            PipelineCreationContext = pipelineCreationContext;
        }

        public PipelineCreationContext PipelineCreationContext { get; }
    }

    public abstract class PolicyAssertion
    {
        public abstract SoapFilter CreateClientOutputFilter(FilterCreationContext context);

        public abstract SoapFilter CreateClientInputFilter(FilterCreationContext context);

        public abstract SoapFilter CreateServiceInputFilter(FilterCreationContext context);

        public abstract SoapFilter CreateServiceOutputFilter(FilterCreationContext context);
    }

    /// <summary>An assertion whose filters act for an actor; empty actors mean the ultimate receiver.</summary>
    public abstract class SecurityPolicyAssertion : PolicyAssertion
    {
        public string ServiceActor { get; set; } = string.Empty;

        public string ClientActor { get; set; } = string.Empty;
    }

    /// <summary>Checks the caller's rights on the service side.</summary>
    public abstract class AuthorizationAssertion : PolicyAssertion
    {
    }

    /// <summary>
    /// Output filters run in the order of the assertions, input filters in the reverse order, so a
    /// message is undone on receipt in the opposite order it was built.
    /// </summary>
    public class Policy : IPipelineProvider
    {
        public Policy()
        {
        }

        public Policy(params PolicyAssertion[] assertions)
        {
            foreach (PolicyAssertion assertion in assertions)
            {
                Assertions.Add(assertion);
            }
        }

        public Collection<PolicyAssertion> Assertions { get; } = new Collection<PolicyAssertion>();

        public virtual Pipeline CreateClientPipeline(PipelineCreationContext context)
        {
            var filterContext = new FilterCreationContext(context);
            return Build(Assertions.Select(a => a.CreateClientInputFilter(filterContext)), Assertions.Select(a => a.CreateClientOutputFilter(filterContext)));
        }

        public virtual Pipeline CreateServicePipeline(PipelineCreationContext context)
        {
            var filterContext = new FilterCreationContext(context);
            return Build(Assertions.Select(a => a.CreateServiceInputFilter(filterContext)), Assertions.Select(a => a.CreateServiceOutputFilter(filterContext)));
        }

        static Pipeline Build(IEnumerable<SoapFilter> input, IEnumerable<SoapFilter> output)
        {
            return new Pipeline(input.Where(f => f != null).Reverse().ToList(), output.Where(f => f != null).ToList());
        }
    }
}
