using System.Collections;
using System.Web;
using Microsoft.Web.Services3;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Extends <see cref="FiltroZip"/> by adding the <see cref="AcceptsZipResponse"/> validation
	/// prior to compressing the actual message.
	/// </summary>
	public class FiltroZipServiceFilter : FiltroZip
    {
        /// <inheritdoc />
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            bool acceptsZip = AcceptsZipResponse(HttpContext.Current?.Items);
            return base.ProcessMessage(envelope, acceptsZip);
        }

        /// <summary>
        /// Verifies if the operation context contains a flag indicating that the response will be consumed by a compression-aware client.
        /// </summary>
        /// <param name="operationContext">The items of the current HTTP context</param>
        /// <returns>True if the "AcceptsZipFilter" label exists in the provided context and is set; false otherwise.</returns>
        private static bool AcceptsZipResponse(IDictionary operationContext)
        {
            // False when there is no HttpContext or no flag. The cast relies on FiltroUnZip
            // storing a bool.
            return (operationContext?.Contains("AcceptsZipFilter") ?? false) && (bool)operationContext["AcceptsZipFilter"];
        }
    }
}
