/*
 * Success payload wrapping the list of current hemodialysis patients; the message is optional and
 * defaults to null when omitted.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListCurrentPatientsResponse : SuccessResponse<List<CurrentHemodialysisPatients>>
    {
        public ListCurrentPatientsResponse(List<CurrentHemodialysisPatients> model, string message = null)
            : base(model, message)
        {
        }
    }
}
