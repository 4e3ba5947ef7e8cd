/*
 * Success payload wrapping the hospitalized patients of an inpatient area; callers must pass the
 * message explicitly.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class GetPatientsListByInpatientAreaResponse : SuccessResponse<List<HospitalizedPatient>>
    {
        public GetPatientsListByInpatientAreaResponse(List<HospitalizedPatient> model, string message)
			: base(model, message)
        {
        }
    }
}
