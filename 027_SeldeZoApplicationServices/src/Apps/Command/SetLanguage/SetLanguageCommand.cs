/*
 * Immutable MediatR request to set the language a user has chosen for an inpatient area. UserId is
 * matched against a SQL username, not a person key.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.SetLanguage
{
    public class SetLanguageCommand : IRequest<ServiceResponse>
    {
        public SetLanguageCommand(int inpatientAreaId, int languageId, long userId)
        {
            InpatientAreaId = inpatientAreaId;
            LanguageId = languageId;
            UserId = userId;
        }
        public int InpatientAreaId { get; }

        public int LanguageId { get; }

        public long UserId { get; }
    }
}
