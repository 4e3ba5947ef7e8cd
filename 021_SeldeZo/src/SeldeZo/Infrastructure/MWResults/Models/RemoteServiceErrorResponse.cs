/*
 * Wraps the single Error object of a remote service's error response.
 */
namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class RemoteServiceErrorResponse
    {
        public RemoteServiceErrorInfo Error { get; set; }
    }
}
