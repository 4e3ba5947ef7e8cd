/*
 * Request to list a patient's MCDT requisitions for one clinical episode identifier, on behalf of
 * the calling user. All values are fixed by the constructor, and the handler returns an unpaged
 * list.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMCDTsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>>
    {
        public ListMCDTsQuery(int patientId, string clinicalEpisodeId, long insertUser)
        {
            PatientId = patientId;
            ClinicalEpisodeId = clinicalEpisodeId;
            InsertUser = insertUser;
        }

        public int PatientId { get; private set; }

        public string ClinicalEpisodeId { get; private set; }

        public long InsertUser { get; private set; }
    }
}
