/*
 * Success and error envelopes for listing the hospitalized patients of an inpatient area; the
 * success payload is a list of the HospitalizedPatient summaries defined alongside the patient
 * detail model.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public class GetPatientsListByInpatientAreaResponse : SuccessResponse<List<HospitalizedPatient>>
    {
        public GetPatientsListByInpatientAreaResponse(List<HospitalizedPatient> model, string message) : base(model, message)
        {
        }
    }

    public class GetPatientsListByInpatientAreaErrorResponse : ErrorResponse<GetPatientsListErrorCode>
    {
        public GetPatientsListByInpatientAreaErrorResponse(string message, params ErrorDetail<GetPatientsListErrorCode>[] details) : base(message, details)
        {
        }
    }
}
