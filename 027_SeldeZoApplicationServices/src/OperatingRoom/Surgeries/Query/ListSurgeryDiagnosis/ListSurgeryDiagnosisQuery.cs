/*
 * Immutable MediatR request asking for the surgery diagnoses of one episode; it carries the
 * episode id and the requesting user's id, both set once in the constructor.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.OperatingRoom.Models;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryDiagnosis
{
    public class ListSurgeryDiagnosisQuery : IRequest<ServiceResponse<List<SurgeryDiagnosis>>>
    {
        public ListSurgeryDiagnosisQuery(int episodeId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get;  }
        public long InsertUser { get; }
    }
}
