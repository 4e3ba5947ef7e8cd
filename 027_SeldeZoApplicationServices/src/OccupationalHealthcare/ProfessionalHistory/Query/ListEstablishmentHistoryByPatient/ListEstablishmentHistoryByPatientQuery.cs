/*
 * Immutable MediatR request for a patient's establishment history. PatientId is its only filter
 * and is fixed in the constructor, so the handler always receives the value the caller set.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Query.ListEstablishmentHistoryByPatient
{
    public class ListEstablishmentHistoryByPatientQuery : IRequest<ServiceResponse<List<PatientEstablishmentHistory>>>
    {
        public ListEstablishmentHistoryByPatientQuery(int patientId)
        {
            PatientId = patientId;
        }

        public int PatientId { get; }
    }
}
