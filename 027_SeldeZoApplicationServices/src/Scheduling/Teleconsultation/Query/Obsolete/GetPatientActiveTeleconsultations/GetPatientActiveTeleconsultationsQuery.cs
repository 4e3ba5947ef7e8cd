/*
 * MediatR request for a patient's active teleconsultations. It carries the patient id and an
 * optional authenticated app user id; when that id is set, the handler checks that the user's
 * patient link points at this patient.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPatientActiveTeleconsultations
{
    using Teleconsultation = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation;

    public class GetPatientActiveTeleconsultationsQuery : IRequest<ServiceResponse<List<Teleconsultation>>>
    {
        public GetPatientActiveTeleconsultationsQuery(int patientId, int? authenticatedAppUserId)
        {
            PatientId = patientId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int PatientId { get; set; }
        /// <summary>
        /// Null skips the app user check, and the handler then collects teleconsultations across
        /// every app user linked to the patient.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
    }
}
