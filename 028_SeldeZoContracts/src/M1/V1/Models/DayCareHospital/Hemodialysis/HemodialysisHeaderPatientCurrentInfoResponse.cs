/*
 * Success payload carrying the current patient information shown in the hemodialysis header; the
 * message is optional and defaults to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class HemodialysisHeaderPatientCurrentInfoResponse : SuccessResponse<HemodialysisHeaderPatientCurrentInfo>
    {
        public HemodialysisHeaderPatientCurrentInfoResponse(HemodialysisHeaderPatientCurrentInfo model, string message = null)
            : base(model, message)
        {
        }
    }
}
