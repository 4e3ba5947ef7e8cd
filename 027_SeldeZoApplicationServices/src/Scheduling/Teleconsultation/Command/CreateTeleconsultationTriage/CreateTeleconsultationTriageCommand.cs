/*
 * Immutable MediatR request for a patient triage record, answered with the created
 * TeleconsultationPatientTriage wrapped in a ServiceResponse.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage
{
    public class CreateTeleconsultationTriageCommand : IRequest<ServiceResponse<TeleconsultationPatientTriage>>
    {
        public Identifier PatientIdentifier { get; }
        public DateTime TriageDateTime { get; }
        public string TriageObservations { get; }

        /// <summary>
        /// The handler uses the Identifier to find or create the patient's AppUser, and puts the
        /// date and observations into the triage unchanged.
        /// </summary>
        public CreateTeleconsultationTriageCommand(Identifier patientIdentifier, DateTime triageDateTime, string triageObservations)
        {
            PatientIdentifier = patientIdentifier;
            TriageDateTime = triageDateTime;
            TriageObservations = triageObservations;
        }
    }
}
