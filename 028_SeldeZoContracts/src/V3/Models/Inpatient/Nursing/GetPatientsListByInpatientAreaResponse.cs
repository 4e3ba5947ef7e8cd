/*
 * Success payload wrapping a HospitalizedPatient list. The message parameter has no default, so
 * every caller must pass one, even null.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public class GetPatientsListByInpatientAreaResponse : SuccessResponse<List<HospitalizedPatient>>
    {
        public GetPatientsListByInpatientAreaResponse(List<HospitalizedPatient> model, string message)
            : base(model, message) { }
    }
}
