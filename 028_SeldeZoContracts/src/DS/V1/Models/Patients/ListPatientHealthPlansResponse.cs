/*
 * Wraps a list of ListPatientHealthPlans rows in SuccessResponse; the message defaults to null
 * when the caller leaves it out.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public class ListPatientHealthPlansResponse : SuccessResponse<List<ListPatientHealthPlans>>
    {
        /// <inheritdoc />
        public ListPatientHealthPlansResponse(List<ListPatientHealthPlans> model, string message = null) : base(model, message)
        {
        }
    }
}
