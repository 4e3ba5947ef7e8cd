/*
 * Holds the data for creating a user as a MediatR request whose reply is a ServiceResponse
 * carrying an int: the person id, credentials, profile ids, how the account relates to other
 * accounts, an Active Directory configuration, and the id in InsertUser.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.HealthProfessional.Command.CreateUser
{
    public class CreateUserCommand : IRequest<ServiceResponse<int>>
    {
        public int PersonId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public CreateUserAccountRelation UserAccountRelation { get; set; }
        public List<int> UserProfileIds { get; set; }
        public CreateActiveDirectoryConfiguration UserActiveDirectoryConfiguration { get; set; }
        public long InsertUser { get; set; }

        /// <summary>
        /// The constructor only assigns its arguments and checks none of them, so null strings or
        /// lists are stored as given.
        /// </summary>
        public CreateUserCommand(int personId, string username, string password, 
            CreateUserAccountRelation userAccRel,
            List<int> userProfileIds,
            CreateActiveDirectoryConfiguration userADconfig, long insertUser)
        {
            PersonId = personId;
            Username = username;
            Password = password;
            UserAccountRelation = userAccRel;
            UserProfileIds = userProfileIds;
            UserActiveDirectoryConfiguration = userADconfig;
            InsertUser = insertUser;
        }
    }

    /// <summary>
    /// IsMainAccount is a plain flag, while MainAccountId is nullable so it can be left out
    /// entirely; SecondaryAccountsIds lists further account ids.
    /// </summary>
    public class CreateUserAccountRelation
    {
        public bool IsMainAccount { get; set; }
        public long? MainAccountId { get; set; }
        public List<long> SecondaryAccountsIds { get; set; }
    }

    /// <summary>
    /// ActiveDirectoryId is a non-nullable int, so it reads 0 when never set.
    /// </summary>
    public class CreateActiveDirectoryConfiguration
    {
        public string SID { get; set; }
        public string LDAP { get; set; }
        public string Username { get; set; }
        public int ActiveDirectoryId { get; set; }
    }
}
