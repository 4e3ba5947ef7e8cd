/*
 * Declares a request for the app users paired with each of a list of patients. The result holds
 * one entry per patient, listing its app user ids.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Query.ListPairedPatients
{
    public class ListPatientPairingQuery : IRequest<ServiceResponseWithSuccess<List<PatientPairing>>>
    {
        public ListPatientPairingQuery(List<int> patientIds)
        {
            PatientIds = patientIds;
        }

        public List<int> PatientIds { get; }
    }

    public class PatientPairing
    {
        public int PatientId { get; set; }
        public List<int> AppUserIds { get; set; } = new();
    }
}
