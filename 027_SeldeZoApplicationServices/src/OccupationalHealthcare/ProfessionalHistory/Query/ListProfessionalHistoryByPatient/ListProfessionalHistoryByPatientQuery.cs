/*
 * Immutable MediatR request for a patient's professional occupation history. It is keyed only by
 * the PatientId fixed in the constructor, and its handler returns the matching rows as a list.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Query.ListProfessionalHistoryByPatient
{
    public class ListProfessionalHistoryByPatientQuery : IRequest<ServiceResponse<List<PatientProfessionalOccupationHistory>>>
    {
        public ListProfessionalHistoryByPatientQuery(int patientId)
        {
            PatientId = patientId;
        }

        public int PatientId { get; }
    }
}
