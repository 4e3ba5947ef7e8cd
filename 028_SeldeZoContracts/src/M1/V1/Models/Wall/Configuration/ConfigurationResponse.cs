/*
 * Pairs each wall configuration query with a success wrapper for its payload and an error wrapper
 * keyed by that query's own error-code enum. The three queries are organizations with their
 * configurations, sectors, and a display structure. Every constructor passes its arguments
 * unchanged to the API.Responses base class.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class ListOrganizationsConfigurationsResponse : SuccessResponse<List<Organization>>
    {
        public ListOrganizationsConfigurationsResponse(List<Organization> model, string message) : base(model, message)
        {
        }
    }

    public class ListOrganizationsConfigurationsErrorResponse : ErrorResponse<ListOrganizationsConfigurationsErrorCode>
    {
        /// <summary>
        /// Because details is a params array, a caller may pass only a message, and the base then
        /// receives an empty detail array.
        /// </summary>
        public ListOrganizationsConfigurationsErrorResponse(string message, params ErrorDetail<ListOrganizationsConfigurationsErrorCode>[] details) : base(message, details)
        {
        }
    }
    
    /// <summary>
    /// The sector payload is typed as object, so the compiler does not check its shape.
    /// </summary>
    public class ListSectorsResponse : SuccessResponse<object>
    {
        public ListSectorsResponse(object model, string message) : base(model, message)
        {
        }
    }

    public class ListSectorsErrorResponse : ErrorResponse<ListSectorsErrorCode>
    {
        public ListSectorsErrorResponse(string message, params ErrorDetail<ListSectorsErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class GetDisplayStructureResponse : SuccessResponse<PatientPanel>
    {
        public GetDisplayStructureResponse(PatientPanel model, string message) : base(model, message)
        {
        }
    }

    public class GetDisplayStructureErrorResponse : ErrorResponse<GetDisplayStructureErrorCode>
    {
        public GetDisplayStructureErrorResponse(string message, params ErrorDetail<GetDisplayStructureErrorCode>[] details) : base(message, details)
        {
        }
    }
}
