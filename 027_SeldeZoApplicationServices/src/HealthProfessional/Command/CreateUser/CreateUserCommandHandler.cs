/*
 * Creates a login user for an existing person. The person is looked up by its int id in SQL views
 * to obtain the organization key, the person Pk and any existing user. Validation uses that row
 * together with existence, permission and password-rule checks, collecting all problems. A valid
 * request becomes a User entity, optionally with one Active Directory configuration, which is
 * added and committed; after a commit that reports changes, a stored procedure runs for its Pk,
 * and the new int user id is looked up and returned.
 */
using System;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using MediatR;
using Microsoft.Extensions.Options;
using Dapper;
using static Dapper.SqlMapper;
using System.Threading.Tasks;
using System.Threading;
using API.UnitOfWork;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using API.Services.Responses;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Data;

namespace SeldeZo.Application.Services.HealthProfessional.Command.CreateUser
{
    public class CreateUserCommandHandler : IRequestHandler<CreateUserCommand, ServiceResponse<int>>
    {
        private readonly ConnectionStrings connectionStrings;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly IIdentifiersService identifiersService;
        private readonly IUsersRepository usersRepository;
        private readonly IPasswordRuleRepository passwordRuleRepository;

        public CreateUserCommandHandler(IUnitOfWork unitOfWork,
                                        IOptions<ConnectionStrings> connectionStrings,
                                        IValidationOfExistenceService validationOfExistenceService,
                                        IUserPermissionService userPermissionService,
                                        IIdentifiersService identifiersService,
                                        IUsersRepository usersRepository,
                                        IPasswordRuleRepository passwordRuleRepository)
        {
            this.unitOfWork = unitOfWork;
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.identifiersService = identifiersService;
            this.usersRepository = usersRepository;
            this.passwordRuleRepository = passwordRuleRepository;
        }

        public async Task<ServiceResponse<int>> Handle(CreateUserCommand request, CancellationToken cancellationToken)
        {
            // Nothing is built or saved when any detail is returned, because all checks run before
            // the response is given.
            List<ServiceErrorDetail> invalidRequestData = await ValidateCreateRequestDataAsync(request);
            if (invalidRequestData.Any())
            {
                return ServiceResponse<int>.Error("The request has some invalid data", invalidRequestData.ToArray());
            }

            // The person's row is read again here because the handler needs the organization key
            // to build the User; this connection is disposed when Handle returns.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            (int auxOrgId, Guid auxPersonPk, int? auxUserId) auxQuery = await
                connection.QueryFirstOrDefaultAsync<(int auxOrgId, Guid auxPersonPk, int? auxUserId)>(
                    @"SELECT oo.M1SysClKey,pes.Pk,ou.Sql_username from dbo.ViewORG_PESSOAS pes " +
                    "inner join dbo.ViewORG_ORGANIZACOES oo on oo.Pk = pes.Pk_organizacao " +
                    "left join dbo.ViewORG_UTILIZADORES ou on ou.Pk_pessoa = pes.Pk " +
                    "where pes.M1SysClKey = @personId ",
                    new { personId = request.PersonId }
                    );
            // The User takes the organization key read from the person's row.
            User user = new User(request.PersonId,
                auxQuery.auxOrgId,
                request.Username,
                request.Password,
                request.UserProfileIds);

            // UserAccountRelation is dereferenced directly, so the command must carry one;
            // validation has already ensured that exactly one of "IsMainAccount is true" and
            // "MainAccountId is set" holds.
            user.SetUserAccountRelation(request.UserAccountRelation.IsMainAccount, request.UserAccountRelation.MainAccountId);

            // The single optional configuration from the command is wrapped in a one-element list,
            // with LDAP and SID copied in, because the entity accepts a list.
            if (request.UserActiveDirectoryConfiguration != null)
            {
                var activeDirectoryConfigurations = new List<UserActiveDirectoryConfiguration>()
                {
                    new UserActiveDirectoryConfiguration(
                        request.UserActiveDirectoryConfiguration.Username,
                        request.UserActiveDirectoryConfiguration.ActiveDirectoryId)
                    {
                        LDAP = request.UserActiveDirectoryConfiguration.LDAP,
                        SID = request.UserActiveDirectoryConfiguration.SID
                    }
                };

                user.AddActiveDirectoryConfigurations(activeDirectoryConfigurations);
            }

            Guid pkUSer = user.Pk;
            await usersRepository.AddAsync(user, request.InsertUser);

            // A zero-change commit returns unknown_error and skips both the stored procedure and
            // the id lookup.
            if (await unitOfWork.CommitAsync() > 0)
            {
                // Must follow the commit; the int id is read only after the procedure has run for
                // the Pk.
                await ExecuteTableInsertsAsync(pkUSer);

                int createdUserId = await identifiersService.GetUserIdByPkAsync(pkUSer);

                return ServiceResponse<int>.Success(createdUserId);
            }

            return ServiceResponse<int>.Error("An unknown error occurred. Try again.",
                                              new[]
                                              {
                                                  new ServiceErrorDetail(CreateUserCommandErrorCode.unknown_error)
                                              });

        }

        /// <summary>
        /// Collects every validation error; the connection opened here also serves the main-account
        /// query further down.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateCreateRequestDataAsync(CreateUserCommand request)
        {
            List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            (int auxOrgId, Guid auxPersonPk, int? auxUserId) auxQuery = await
                connection.QueryFirstOrDefaultAsync<(int auxOrgId, Guid auxPersonPk, int? auxUserId)>(
                    @"SELECT oo.M1SysClKey,pes.Pk,ou.Sql_username from dbo.ViewORG_PESSOAS pes " +
                    "inner join dbo.ViewORG_ORGANIZACOES oo on oo.Pk = pes.Pk_organizacao " +
                    "left join dbo.ViewORG_UTILIZADORES ou on ou.Pk_pessoa = pes.Pk " +
                    "where pes.M1SysClKey = @personId ",
                    new { personId = request.PersonId }
                    );
            // A person id with no matching row gives the default tuple, which this Guid.Empty test
            // reports as invalid_person_id; auxOrgId is then 0, and the main-account and
            // password-rule checks below still run with it.
            if(auxQuery.auxPersonPk == Guid.Empty)
                invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.invalid_person_id, request.PersonId.ToString()));
            else
            {
                // The else-if keeps this to one inaccessible_organization detail, whether the
                // organization is missing or the caller lacks access.
                if (!await validationOfExistenceService.OrganizationExistsAsync(auxQuery.auxOrgId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.inaccessible_organization, auxQuery.auxOrgId.ToString()));
                }
                else if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, auxQuery.auxOrgId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.inaccessible_organization, auxQuery.auxOrgId.ToString()));
                }
                
                // A value here means the left join found a row in ViewORG_UTILIZADORES for this
                // person, so the person already has a user.
                if(auxQuery.auxUserId.HasValue)
                    invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.person_already_has_user, auxQuery.auxUserId.ToString()));

            }

            // Username uniqueness is checked whether or not the person was found.
            if (await validationOfExistenceService.UsernameExistsAsync(request.Username))
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.duplicate_username, request.Username.ToString()));
            }

            foreach (var userProfileId in request.UserProfileIds)
            {
                if (!await validationOfExistenceService.UserProfileExistsAsync(userProfileId))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.invalid_user_profile_id, userProfileId.ToString()));
                }
            }

            // Exactly one condition must hold: a main account has no MainAccountId, and a
            // secondary account has one. IsMainAccount true with MainAccountId 5, or false with no
            // MainAccountId, is rejected.
            if (request.UserAccountRelation.IsMainAccount && request.UserAccountRelation.MainAccountId.HasValue
                || !request.UserAccountRelation.IsMainAccount && !request.UserAccountRelation.MainAccountId.HasValue)
            {
                invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.account_relation_invalid_configuration));
            }
            else if (!request.UserAccountRelation.IsMainAccount)
            {
                // This branch is reached only for a secondary account with a MainAccountId, so
                // this HasValue test always passes.
                if (request.UserAccountRelation.MainAccountId.HasValue)
                {
                    // count(1) maps to true when it is nonzero; the detail is added when no user
                    // with that id belongs to an organization other than the person's.
                    if (!await connection
                        .ExecuteScalarAsync<bool>(@"SELECT count(1) from dbo.ViewORG_UTILIZADORES ou " +
                            @"inner join ORG_ORGANIZACOES oo on oo.pk= ou.Pk_organizacao " +
                            @"where ou.Sql_username = @userId and oo.M1SysClKey <> @organizationId ",
                            new { userId = request.UserAccountRelation.MainAccountId, organizationId = auxQuery.auxOrgId }))
                        invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.account_relation_invalid_main_account, 
                            request.UserAccountRelation.MainAccountId.Value.ToString()));
                }
            }

            if (request.UserActiveDirectoryConfiguration != null)
            {
                if (!await validationOfExistenceService.ActiveDirectoryDomainExistsAsync(request.UserActiveDirectoryConfiguration.ActiveDirectoryId))
                {
                    // Only ActiveDirectoryId is checked here; Username, LDAP and SID are copied
                    // into the entity as given.
                    invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.active_directory_invalid_AD_ID, request.UserActiveDirectoryConfiguration.ActiveDirectoryId.ToString()));
                }
            }

            // Rules come from the person's organization and are fetched with InsertUser as the
            // acting user; each rule that rejects the password adds one detail.
            var passwordConfigurations = await passwordRuleRepository.GetByOrganizationAsync(auxQuery.auxOrgId, request.InsertUser);
            foreach(var pw in passwordConfigurations)
            {
                // A Password is built from the username and password for each rule, and its string
                // form is passed alongside the raw password.
                Password password = new Password(request.Username, request.Password);
                if (!pw.IsValid(request.Password, password.ToString()))
                {
                    // The error code is chosen by the rule's runtime type; a rule type not listed
                    // here reports unknown_error.
                    switch (pw)
                    {
                        case PasswordTooSmall passwordTooSmall:
                            invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.password_too_small));
                            break;
                        case PasswordMustHaveLettersAndNumbers passwordMustHaveLettersAndNumbers:
                            invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.password_must_have_letters_and_numbers));
                            break;
                        case PasswordMustHaveLowercaseUppercase passwordMustHaveLowercaseUppercase:
                            invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.password_must_have_lowercase_uppercase));
                            break;
                        default:
                            invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.unknown_error));
                            break;
                    }
                }
            }

            return invalidRequestData;
        }

        /// <summary>
        /// Opens its own connection, disposed on return, and passes the Pk with insertProcedureId
        /// 15.
        /// </summary>
        private async Task ExecuteTableInsertsAsync(Guid pkUser)
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                await connection.ExecuteAsync("dbo.SpExecutaGestorInsertTabelas", new { insertProcedureId = 15, pk = pkUser }, commandType: CommandType.StoredProcedure);
            }
        }

    }
}
