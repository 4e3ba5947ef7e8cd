// A stand-in for WSE 3's Pipeline and IPipelineProvider (Microsoft.Web.Services3): the filters a message passes through.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Web.Services3.Design;

namespace Microsoft.Web.Services3
{
    public interface IPipelineProvider
    {
        Pipeline CreateClientPipeline(PipelineCreationContext context);

        Pipeline CreateServicePipeline(PipelineCreationContext context);
    }

    public class Pipeline
    {
        public Pipeline()
        {
        }

        public Pipeline(IEnumerable<SoapFilter> inputFilters, IEnumerable<SoapFilter> outputFilters)
        {
            foreach (SoapFilter filter in inputFilters)
            {
                InputFilters.Add(filter);
            }
            foreach (SoapFilter filter in outputFilters)
            {
                OutputFilters.Add(filter);
            }
        }

        public Collection<SoapFilter> InputFilters { get; } = new Collection<SoapFilter>();

        public Collection<SoapFilter> OutputFilters { get; } = new Collection<SoapFilter>();

        /// <summary>Runs the input filters on a received message; it becomes the current context meanwhile.</summary>
        public void ProcessInputMessage(SoapEnvelope envelope)
        {
            SoapContext.Current = envelope.Context;
            Run(InputFilters, envelope);
        }

        public void ProcessOutputMessage(SoapEnvelope envelope)
        {
            Run(OutputFilters, envelope);
        }

        static void Run(IEnumerable<SoapFilter> filters, SoapEnvelope envelope)
        {
            foreach (SoapFilter filter in filters)
            {
                if (filter.ProcessMessage(envelope) == SoapFilterResult.Terminate)
                {
                    break;
                }
            }
        }
    }
}
