/*
 * Error payload for listing all hemodialysis patients, carrying a message and any number of
 * ListAllPatientsErrorCode details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListAllPatientsErrorResponse : ErrorResponse<ListAllPatientsErrorCode>
    {
        public ListAllPatientsErrorResponse(string message, params ErrorDetail<ListAllPatientsErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
