using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs
{
    /// <summary>
    /// A MediatR query for the prescribed drugs of one patient within one clinical episode. The
    /// constructor is the only way to set PatientId, ClinicalEpisodeId and InsertUser, since their
    /// setters are private.
    /// </summary>
    public class ListPrescriptionDrugsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListPrescriptionDrugs>, ListPrescriptionDrugsQueryErrorCode>>
    {
        public ListPrescriptionDrugsQuery(int patientId, Guid clinicalEpisodeId, long insertUser)
        {
            PatientId = patientId;
            ClinicalEpisodeId = clinicalEpisodeId;
            InsertUser = insertUser;
        }

        public int PatientId { get; private set; }

        public Guid ClinicalEpisodeId { get; private set; }

        public long InsertUser { get; private set; }
    }
}
