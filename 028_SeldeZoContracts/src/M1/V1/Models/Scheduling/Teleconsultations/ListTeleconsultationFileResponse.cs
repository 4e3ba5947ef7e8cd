/*
 * Success response wrapping a list of ListTeleconsultationFile items; the message defaults to
 * null, and both go unchanged to SuccessResponse.
 */
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class ListTeleconsultationFileResponse : SuccessResponse<List<ListTeleconsultationFile>>
    {
        public ListTeleconsultationFileResponse(List<ListTeleconsultationFile> model, string message = null)
            : base(model, message)
        { }
    }
}
