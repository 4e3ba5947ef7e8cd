/*
 * Success payload wrapping one HospitalizedPatientDetail; the message parameter has no default and
 * must be supplied.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class GetInpatientDetailResponse : SuccessResponse<HospitalizedPatientDetail>
    {
        public GetInpatientDetailResponse(HospitalizedPatientDetail model, string message)
			: base(model, message)
        {
        }
    }
}
