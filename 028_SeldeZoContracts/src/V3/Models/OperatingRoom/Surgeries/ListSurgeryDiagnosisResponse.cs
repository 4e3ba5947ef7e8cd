/*
 * Success reply holding a List of ListSurgeryDiagnosis items and a message, both handed to
 * SuccessResponse.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryDiagnosisResponse : SuccessResponse<List<ListSurgeryDiagnosis>>
    {
        public ListSurgeryDiagnosisResponse(List<ListSurgeryDiagnosis> model, string message) : base(model, message)
        {
        }
    }
}
