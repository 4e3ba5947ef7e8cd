/*
 * Immutable MediatR request, answered with a ServiceResponse, that asks to link a health problem
 * to the surgery of an episode, optionally tied to a body part and marked as main or not,
 * recording the inserting user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryDiagnosis
{
    public class AddSurgeryDiagnosisCommand : IRequest<ServiceResponse>
    {
        public AddSurgeryDiagnosisCommand(int episodeId, int healthProblemId, short? humanBodyPartId, bool isMainHealthProblem, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
            HealthProblemId = healthProblemId;
            HumanBodyPartId = humanBodyPartId;
            IsMainHealthProblem = isMainHealthProblem;
        }
        public int EpisodeId { get; }
        public long InsertUser { get; }
        public int HealthProblemId { get; }
        public short? HumanBodyPartId { get; }
        public bool IsMainHealthProblem { get; }
    }
}
