/*
 * Error response typed by SearchPatientErrorCode; the constructor has no body of its own and
 * passes the message and the params array, which may be empty, to ErrorResponse.
 */
using API.Responses;
using SeldeZo.Contracts.V3.Models.Shared;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class SearchPatientErrorResponse : ErrorResponse<SearchPatientErrorCode>
    {
        public SearchPatientErrorResponse(string message, params ErrorDetail<SearchPatientErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
