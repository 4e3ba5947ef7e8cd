/*
 * Success envelope wrapping the list of consultation places a search returns, together with a
 * message.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals
{
    public class SearchConsultationLocalsResponse : SuccessResponse<List<ConsultationLocal>>
    {
        public SearchConsultationLocalsResponse(List<ConsultationLocal> model, string message) : base(model, message) { }
    }
}
