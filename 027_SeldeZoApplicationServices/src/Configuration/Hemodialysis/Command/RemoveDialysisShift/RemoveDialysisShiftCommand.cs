/*
 * A MediatR request to delete the dialysis shift with the given Id for UserId; success carries no
 * value, failure a RemoveDialysisShiftCommandErrorCode.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveDialysisShift
{
    public class RemoveDialysisShiftCommand : IRequest<ServiceResponseWithVoidOrError<RemoveDialysisShiftCommandErrorCode>>
    {
        public RemoveDialysisShiftCommand(int id, long userId)
        {
            Id = id;
            UserId = userId;
        }

        /// <summary>
        /// The dialysis shift Id
        /// </summary>
        public int Id { get; }
        public long UserId { get; set; }
    }
}
