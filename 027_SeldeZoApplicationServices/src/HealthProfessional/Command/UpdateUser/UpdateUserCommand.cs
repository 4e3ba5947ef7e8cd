/*
 * MediatR request with the target user id, the acting user's id and optional partial updates for
 * username, password and account relation. UpdateUserCommandHandler answers it with a
 * ServiceResponse.
 */
using API.Services.Responses;
using SeldeZo.Domain.Shared.Common;
using MediatR;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser
{
    public class UpdateUserCommand : IRequest<ServiceResponse>
    {
        public long Id { get; set; }
        public DomainPartialUpdate<string> Username { get; set; }
        public DomainPartialUpdate<string> Password { get; set; }
        public DomainPartialUpdate<UpdateUserAccountRelation> UserAccountRelation { get; set; }
        /// <summary>
        /// The handler treats this as the acting user. It checks that user's access to the
        /// organization, and passes it to the repository update and the password history call.
        /// </summary>
        public long InsertUser { get; set; }

        public UpdateUserCommand(long id, DomainPartialUpdate<string> username, DomainPartialUpdate<string> password, DomainPartialUpdate<UpdateUserAccountRelation> userAccountRelation, long insertUser)
        {
            Id = id;
            Username = username;
            Password = password;
            UserAccountRelation = userAccountRelation;
            InsertUser = insertUser;
        }
    }
}
