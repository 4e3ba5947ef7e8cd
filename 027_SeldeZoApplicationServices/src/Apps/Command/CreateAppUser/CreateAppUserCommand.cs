/*
 * Immutable MediatR request to create an app user from a patient identifier and the type of that
 * identifier. A successful result returns the created AppUser.
 */
using MediatR;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Apps.Command.CreateAppUser
{
    public class CreateAppUserCommand : IRequest<API.Services.Responses.ServiceResponseWithSuccessOrError<AppUser, CreateAppUserCommandErrorCode>>
    {
        /// <summary>
        /// insertUser is stored on the command as InsertUser alongside the identifier fields.
        /// </summary>
        public CreateAppUserCommand(string patientIdentifier, AppUserIdentifierType identifierType, long insertUser)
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
