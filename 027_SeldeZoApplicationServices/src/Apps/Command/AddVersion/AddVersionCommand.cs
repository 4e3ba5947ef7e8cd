/*
 * Immutable MediatR request that registers a new version string for the application identified by
 * a bundle id.
 */
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.AddVersion
{
    public class AddVersionCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        public string BundleId { get; }    
        public string Version { get; }

        public AddVersionCommand(string bundleId, string version)
        {
            BundleId = bundleId;
            Version = version;
        }
    }
}
