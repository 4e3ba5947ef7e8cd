/*
 * Success envelope wrapping the list of patient absences a search returns, together with a
 * message.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Absents
{
    public class SearchPatientAbsentsResponse : SuccessResponse<List<PatientAbsent>>
    {
        public SearchPatientAbsentsResponse(List<PatientAbsent> model, string message) : base(model, message) { }
    }
}
