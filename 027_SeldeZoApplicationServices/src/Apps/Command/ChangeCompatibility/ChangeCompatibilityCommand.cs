/*
 * Immutable MediatR request that marks one version of an application, found by bundle id and
 * version string, as compatible or not.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.ChangeCompatibility
{
    public class ChangeCompatibilityCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        
        public string BundleId { get; }    
        public string Version { get; }
        public bool IsCompatible { get; }

        public ChangeCompatibilityCommand(string bundleId, string version, bool isCompatible)
        {
            BundleId = bundleId;
            Version = version;
            IsCompatible = isCompatible;
        }

    }
}
