using System.Collections.Generic;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    /// <summary>
    /// Error details of a remote service error response: the message and, for a validation
    /// failure, the fields concerned.
    /// </summary>
    public class RemoteServiceErrorInfo
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Details { get; set; }
        public List<RemoteServiceValidationErrorInfo> ValidationErrors { get; set; }
    }
}
