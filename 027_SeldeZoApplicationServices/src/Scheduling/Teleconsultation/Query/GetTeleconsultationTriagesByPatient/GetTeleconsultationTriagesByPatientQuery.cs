using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient
{
    /// <summary>
    /// Triages of the app user registered with the given patient identifier.
    /// </summary>
    public class GetTeleconsultationTriagesByPatientQuery : IRequest<ServiceResponse<List<TeleconsultationPatientTriage>>>
    {
        public Identifier PatientIdentifier { get; }

        /// <summary>
        /// The contract identifier types share their values with the app user identifier types.
        /// </summary>
        public GetTeleconsultationTriagesByPatientQuery(string id, IdentifierType idType)
        {
            PatientIdentifier = new Identifier { Id = id, IdType = (Domain.Apps.Models.Enums.AppUserIdentifierType)idType };
        }
    }
}
