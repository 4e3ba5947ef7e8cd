/*
 * Success envelope whose model is a list of teleconsultation results; the list and the required
 * message pass straight to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class TeleconsultationsListResponse : SuccessResponse<List<ListTeleconsultationResult>> {
        public TeleconsultationsListResponse(List<ListTeleconsultationResult> model, string message) : base(model, message) {
        }
    }
}
