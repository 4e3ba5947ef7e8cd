/*
 * Success payload carrying a single HospitalizedPatientDetail rather than a list, plus a message,
 * for the SuccessResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class GetInpatientDetailResponse : SuccessResponse<HospitalizedPatientDetail>
    {
        public GetInpatientDetailResponse(HospitalizedPatientDetail model, string message)
            : base(model, message) { }
    }
}
