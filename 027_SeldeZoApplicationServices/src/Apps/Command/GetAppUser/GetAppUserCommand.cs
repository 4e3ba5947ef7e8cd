/*
 * Carries the identifier, identifier type and acting user needed to look up one app user. The
 * answer is either that AppUser or a typed error. All values are set in the constructor and are
 * read-only.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.GetAppUser
{
    public class GetAppUserCommand : IRequest<ServiceResponseWithSuccessOrError<AppUser, GetAppUserCommandErrorCode>>
    {
        public GetAppUserCommand(string patientIdentifier, AppUserIdentifierType identifierType, long insertUser)
        {
            PatientIdentifier = patientIdentifier;
            IdentifierType = identifierType;
            InsertUser = insertUser;
        }

        public string PatientIdentifier { get; }
        
        public AppUserIdentifierType IdentifierType { get; }

        public long InsertUser { get; }
    }
}
