/*
 * Response wrappers for the patient list and for a single patient's detail. Each has a success
 * class and an error class keyed by its own code enum. The constructors pass their arguments to
 * the API.Responses bases unchanged.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Wall
{
    /// <summary>
    /// Rows are typed object, so this wrapper fixes none of their fields.
    /// </summary>
    public class ListPatientsResponse : SuccessResponse<List<object>>
    {
        public ListPatientsResponse(List<object> model, string message) : base(model, message)
        {
        }
    }

    public class ListPatientsErrorResponse : ErrorResponse<ListPatientsErrorCode>
    {
        public ListPatientsErrorResponse(string message, params ErrorDetail<ListPatientsErrorCode>[] details) : base(message, details)
        {
        }
    }
   public class GetPatientDetailResponse : SuccessResponse<object>
    {
        public GetPatientDetailResponse(object model, string message) : base(model, message)
        {
        }
    }

    public class GetPatientDetailErrorResponse : ErrorResponse<GetPatientDetailErrorCode>
    {
        public GetPatientDetailErrorResponse(string message, params ErrorDetail<GetPatientDetailErrorCode>[] details) : base(message, details)
        {
        }
    }
}
