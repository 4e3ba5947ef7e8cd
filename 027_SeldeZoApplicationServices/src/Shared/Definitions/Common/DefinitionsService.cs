/*
 * Reads configuration definitions from SQL Server. Typed values come from one stored procedure
 * call, made by a single generic helper that every public value getter funnels into; the getters
 * differ only in definition id and result type. The definition record itself comes from the
 * injected repository instead. Each call opens and disposes its own connection, so the service
 * holds no state beyond its settings and repository.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Definition.Models.Enums;
using SeldeZo.Domain.Shared.Definition.Repositories;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.Definitions.Common
{
    public class DefinitionsService : IDefinitionsService
    {
        private readonly IDefinitionsRepository definitionsRepository;
        private readonly ConnectionStrings connectionStrings;

        public DefinitionsService(IOptions<ConnectionStrings> connectionStrings,
            IDefinitionsRepository definitionsRepository)
        {
            this.definitionsRepository = definitionsRepository;
            // A null Value fails here at construction, so later queries never build a connection
            // from a null settings object.
            this.connectionStrings = connectionStrings.Value ??
                                     throw new NullReferenceException("connectionStrings cannot be null");
        }

        /// <summary>
        /// Every context key is sent to the procedure even when unset, so scoping is left to the
        /// procedure. QueryFirstOrDefaultAsync returns default(T) when no row comes back: 0 for int
        /// and false for bool, but null for a nullable type, which lets callers tell a missing
        /// value apart.
        /// </summary>
        private async Task<T> GetDefinitionValueGeneric<T>(int pkDefinition,
            DefinitionContextInfo contextInformation)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var query =
                "EXEC M1ORGANIZATION.SpGetDefinitionValue @PkDefinition = @pkDefinition, @PkOrganization = @pkOrganization, @PkOrganicUnit=@pkOrganicUnit, @PkPlace = @pkPlace,@PkProfile = @pkProfile,@PkPerson = @pkPerson,@PkClinicalProcedureProduct = @pkClinicalProcedure,@PkScheduleOwner = @pkScheduleOwner,@PkBillingEntity = @pkBillingEntity,@PkGenericScope = @pkGenericScope";

            return await connection.QueryFirstOrDefaultAsync<T>(query, new
            {
                pkDefinition,
                pkOrganization = contextInformation.PkOrganization,
                pkOrganicUnit = contextInformation.PkOrganicUnit,
                pkPlace = contextInformation.PkPlace,
                pkProfile = contextInformation.PkProfile,
                pkPerson = contextInformation.PkPerson,
                pkClinicalProcedure = contextInformation.PkProductClinicalProcedure,
                pkScheduleOwner = contextInformation.PkScheduleOwner,
                pkBillingEntity = contextInformation.PkBillingEntity,
                pkGenericScope = contextInformation.PkGenericScope
            });
        }

        public async Task<int> GetAdvanceTimePatientCanCheckIn()
        {
            // The fixed getters pass a freshly constructed context and, because they read a
            // non-nullable int or bool, turn a missing row into 0 or false.
            return await GetDefinitionValueGeneric<int>(65802, new DefinitionContextInfo());
        }

        public async Task<bool> GetUsePairingCode()
        {
            return await GetDefinitionValueGeneric<bool>(65815, new DefinitionContextInfo());
        }

        public async Task<int> GetActivationCodeMaxNumber()
        {
            return await GetDefinitionValueGeneric<int>(65816, new DefinitionContextInfo());
        }

        public async Task<int> GetMaxCancellationPhoneAppointments()
        {
            return await GetDefinitionValueGeneric<int>(65891, new DefinitionContextInfo());
        }

        public async Task<T> GetDefinitionValue<T>(int definitionId, DefinitionContextInfo definitionContextInfo = null)
        {
            // A null context is swapped for a new one before the helper reads its properties,
            // which would otherwise throw.
            return await GetDefinitionValueGeneric<T>(definitionId, definitionContextInfo ?? new DefinitionContextInfo());
        }
        
        public async Task<Domain.Shared.Definition.Models.Definition> GetDefinition(int definitionId)
        {
            return await definitionsRepository.GetByIdAsync(definitionId);
        }
    }
}
