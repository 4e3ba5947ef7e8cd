/*
 * Immutable-in-use MediatR request that carries the two patient ids and the acting user id for a
 * merge. Its handler answers it with a ServiceResponse that carries no payload.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Patients.Command.MergePatients
{
    public class MergePatientsCommand : IRequest<ServiceResponse>
    {
        public MergePatientsCommand(int sourcePatientId, int targetPatientId, long userId)
        {
            SourcePatientId = sourcePatientId;
            TargetPatientId = targetPatientId;
            UserId = userId;
        }

        public int SourcePatientId { get; set; }
        public int TargetPatientId { get; set; }
        public long UserId { get; set; }
    }
}
