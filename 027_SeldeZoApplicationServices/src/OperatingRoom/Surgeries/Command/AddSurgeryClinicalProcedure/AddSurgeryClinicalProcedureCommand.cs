/*
 * Immutable MediatR command that describes one clinical procedure to attach to a surgery episode.
 * Quantity sets how many identical acts the handler creates, LateralityId may be null, and
 * InsertUser is passed on as the acting user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryClinicalProcedure
{
    public class AddSurgeryClinicalProcedureCommand : IRequest<ServiceResponse>
    {
        public AddSurgeryClinicalProcedureCommand(int episodeId, int clinicalProcedureId, int quantity, bool isMain, short? lateralityId, long insertUser)
        {
            EpisodeId = episodeId;
            ClinicalProcedureId = clinicalProcedureId;
            Quantity = quantity;
            IsMain = isMain;
            LateralityId = lateralityId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }

        public int ClinicalProcedureId { get; }

        public int Quantity { get; }

        public bool IsMain { get; }

        public short? LateralityId { get; }

        public long InsertUser { get; }
    }
}
