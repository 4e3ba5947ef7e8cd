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
        public string Id { get; }
        public IdentifierType IdType { get; }

        public GetTeleconsultationTriagesByPatientQuery(string id, IdentifierType idType)
        {
            Id = id;
            IdType = idType;
        }
    }
}
