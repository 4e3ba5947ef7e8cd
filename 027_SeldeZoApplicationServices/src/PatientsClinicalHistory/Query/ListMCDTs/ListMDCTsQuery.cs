/*
 * A MediatR query asking for the requisitions of one patient within one clinical episode. The
 * result is a list of ListMDCTs or ListMDCTsQueryErrorCode errors. Properties have private
 * setters, so only the constructor can set them.
 */
using System;
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMDCTsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListMDCTs>, ListMDCTsQueryErrorCode>>
    {
        public ListMDCTsQuery(int patientId, Guid clinicalEpisodeId, long insertUser)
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
