/*
 * Updates a user's username, password and main/secondary account relation, after validating the
 * request against the database. Handle first runs ValidateUpdateRequestDataAsync. That method
 * reads the user's organization and current username through Dapper, then checks organization
 * access, username uniqueness, account-relation consistency and the organization's password rules,
 * collecting each failure. Any failure returns an error response before the user is loaded.
 * Otherwise the user is loaded, changed fields are applied, and the user is saved and committed
 * through the unit of work. When that commit reports changes and the password was replaced, the
 * legacy service records the old and new password strings.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Command.CreateUser;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser
{
    public class UpdateUserCommandHandler : IRequestHandler<UpdateUserCommand, ServiceResponse>
    {
        private readonly ConnectionStrings connectionStrings;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly IUsersRepository usersRepository;
        private readonly IPasswordRuleRepository passwordRuleRepository;
        private readonly ILegacyService legacyService;

        public UpdateUserCommandHandler(IUnitOfWork unitOfWork, IOptions<ConnectionStrings> connectionStrings, 
                                                IValidationOfExistenceService validationOfExistenceService, 
                                                    IUserPermissionService userPermissionService, 
                                                        IUsersRepository usersRepository,
                                                            IPasswordRuleRepository passwordRuleRepository,
                                                                ILegacyService legacyService)
        {
            this.unitOfWork = unitOfWork;
            // Construction fails when the options hold no connection strings, because validation
            // opens its SqlConnection from them.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.usersRepository = usersRepository;
            this.passwordRuleRepository = passwordRuleRepository;
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse> Handle(UpdateUserCommand request, CancellationToken cancellationToken)
        {
            // Validation comes first, so an id with no matching user row is reported as
            // invalid_user_id instead of reaching the repository.
            var invalidRequestData = await ValidateUpdateRequestDataAsync(request);

            if (invalidRequestData.Any())
            {
                // Every collected error detail is returned together, so the caller sees all
                // failing fields at once.
                return ServiceResponse<int>.Error("The request has some invalid data", invalidRequestData.ToArray());
            }
            var user = await usersRepository.GetByIdAsync(request.Id);
            // Only a non-empty new username is applied; a null wrapper or an empty value keeps the
            // current one.
            if(request.Username != null && !string.IsNullOrEmpty(request.Username.ModifiedValue)){
                user.Username = request.Username.ModifiedValue;
            }
            var changedPassword = false;
            string previousPasswordHash = null;
            if (request.Password != null && !string.IsNullOrEmpty(request.Password.ModifiedValue)){
                changedPassword = true;
                // The current password string is captured before SetPassword replaces it, so the
                // history call can receive both old and new values.
                previousPasswordHash = user.Password.ToString();
                user.SetPassword(request.Password.ModifiedValue);
            }
            if(request.UserAccountRelation != null)
            {
                // Validation has already rejected the two inconsistent combinations: a main
                // account that names a main-account id, and a secondary account without one.
                user.SetUserAccountRelation(request.UserAccountRelation.ModifiedValue.IsMainAccount.ModifiedValue, request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue);
            }
            await usersRepository.UpdateAsync(user, request.InsertUser);

            // The single & does not short-circuit, so CommitAsync always runs. History is written
            // only when the commit reports more than zero changes and the password was set. For
            // example, a commit of 1 with changedPassword true writes history, while a commit of 0
            // skips it.
            if (await this.unitOfWork.CommitAsync() > 0 & changedPassword)
            {
                await legacyService.UpdateUserPasswordHistoryAsync(user.Id, previousPasswordHash, user.Password.ToString(), request.InsertUser);
            }


            return ServiceResponse.Success();
        }

        /// <summary>
        /// Returns every validation failure found, or an empty list when the request is valid. Only
        /// an unknown user id stops the checks early.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateUpdateRequestDataAsync(UpdateUserCommand request)
        {

            List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();

            // One connection serves both the user lookup and the account-relation checks, and it
            // is disposed when the method returns.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Dapper fills the tuple by column position: organization key, Sql_username, then
            // Username. The lookup matches Sql_username to the command's Id. When no row is found,
            // the tuple is default, leaving userId null and organizationId 0.
            var auxQuery = await connection.QueryFirstOrDefaultAsync<(int organizationId, int? userId, string username)>(@"SELECT oo.M1SysClKey,ou.Sql_username,ou.Username from dbo.ViewORG_Utilizadores ou inner join dbo.ViewORG_ORGANIZACOES oo on oo.Pk = ou.Pk_organizacao where ou.Sql_username = @Id ", new { Id = request.Id });


            // Without a user row there is no organization to check against, so the single error is
            // returned at once.
            if (!auxQuery.userId.HasValue)
            {
                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.invalid_user_id, request.Id.ToString()));

                return invalidRequestData;
            }
            // A missing organization and a lack of access both report inaccessible_organization.
            // Access is queried only when the organization exists.
            if (!await validationOfExistenceService.OrganizationExistsAsync(auxQuery.organizationId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.inaccessible_organization, auxQuery.organizationId.ToString()));
            }
            else if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, auxQuery.organizationId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.inaccessible_organization, auxQuery.organizationId.ToString()));
            }
            // Uniqueness is queried only when the requested username differs from the stored one,
            // so resubmitting the current name raises no duplicate error. The error code comes
            // from CreateUserCommandErrorCode.
            if (request.Username != null && auxQuery.username != request.Username.ModifiedValue)
            {
                if(await validationOfExistenceService.UsernameExistsAsync(request.Username.ModifiedValue))
                {
                    invalidRequestData.Add(new ServiceErrorDetail(CreateUserCommandErrorCode.duplicate_username, request.Username.ModifiedValue.ToString()));

                }
            }
            
            if(request.UserAccountRelation != null)
            {
                // A main account must have no MainAccountId, and a secondary account must have
                // one. For example, (true, 5) and (false, null) are rejected, (true, null) passes,
                // and (false, 5) goes on to the database checks below.
                if (request.UserAccountRelation.ModifiedValue.IsMainAccount.ModifiedValue && request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue.HasValue || !request.UserAccountRelation.ModifiedValue.IsMainAccount.ModifiedValue && !request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue.HasValue)
                {
                    invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.account_relation_invalid_configuration));
                }
                else if (!request.UserAccountRelation.ModifiedValue.IsMainAccount.ModifiedValue)
                {

                    if (request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue.HasValue)
                    {
                        // The count converts to bool. The named main account must exist as a user
                        // whose organization key differs from this user's organization; otherwise
                        // account_relation_invalid_main_account is added.
                        if (!await connection.ExecuteScalarAsync<bool>(@"SELECT count(1) from dbo.ViewORG_UTILIZADORES ou inner join ORG_ORGANIZACOES oo on oo.pk= ou.Pk_organizacao where ou.Sql_username = @userId and oo.M1SysClKey <> @organizationId ", new { userId = request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue, organizationId = auxQuery.organizationId }))
                        {
                            invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.account_relation_invalid_main_account, request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue.ToString()));
                        }
                        // If any user outside this organization already lists this user as its
                        // Pk_conta_principal, this user is itself a main account and cannot become
                        // secondary. The error carries the requested MainAccountId as its value.
                        if (await connection.ExecuteScalarAsync<bool>(@"SELECT count(1) from dbo.ViewORG_UTILIZADORES ou inner join ORG_ORGANIZACOES oo on oo.pk= ou.Pk_organizacao where ou.Pk_conta_principal = @userId and oo.M1SysClKey <> @organizationId ", new { userId = request.Id, organizationId = auxQuery.organizationId }))
                        {
                            invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.account_relation_cannot_set_as_secondary_account, request.UserAccountRelation.ModifiedValue.MainAccountId.ModifiedValue.ToString()));
                        }
                    }
                }
            }

            // Password rules run only when a non-empty new password is supplied, matching the
            // condition Handle uses to apply it.
            if(request.Password != null && !string.IsNullOrEmpty(request.Password.ModifiedValue))
            {
                var passwordRules = await passwordRuleRepository.GetByOrganizationAsync(auxQuery.organizationId, request.InsertUser);
                
                // The Password is built from the effective username: the new one when the wrapper
                // exists, else the stored one. Its string form is passed to each rule alongside
                // the plain new password.
                var password = new Password(request.Username?.ModifiedValue ?? auxQuery.username, request.Password.ModifiedValue);

                foreach(var passwordRule in passwordRules)
                {
                    // Each failing rule adds its own error, so one password can produce several
                    // errors.
                    if (!passwordRule.IsValid(request.Password.ModifiedValue, password.ToString()))
                    {
                        // The rule's runtime type selects the error code; any rule type not listed
                        // maps to unknown_error.
                        switch (passwordRule)
                        {
                            case PasswordTooSmall p:
                                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.password_too_small, request.Password.ModifiedValue.ToString()));
                                break;
                            case PasswordMustHaveLettersAndNumbers p:
                                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.password_must_have_letters_and_numbers, request.Password.ModifiedValue.ToString()));
                                break;
                            case PasswordMustHaveLowercaseUppercase p:
                                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.password_must_have_lowercase_uppercase, request.Password.ModifiedValue.ToString()));
                                break;
                            case PasswordCannotBeRepeated p:
                                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.password_repeated, request.Password.ModifiedValue.ToString()));
                                break;  
                            default:
                                invalidRequestData.Add(new ServiceErrorDetail(UpdateUserCommandErrorCode.unknown_error, request.Password.ModifiedValue.ToString()));
                                break;

                        } ;
                    }
                }

                              
            }
            return invalidRequestData;
        }
    }
}
