/*
 * Forwards two operations to a legacy WCF service: recording an electronic exam result state
 * action, and adding a member to a surgery team. Each method builds its own client from the
 * configured address and disposes it when the try block ends. The surgery method first resolves
 * integer ids to Guid keys through identifiersQuery. The two methods report failures differently.
 */
using API.Services.Responses;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using RaldeVan;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.LegacyServices
{
    public partial class LegacyService :
        ILegacyService, IDisposable
    {
        #region Integration STamp Integrations

        /// <summary>
        /// Returns the service's own bool on success; any exception is logged and becomes false, so
        /// callers cannot tell a failure from a service refusal.
        /// </summary>
        public async Task<bool> AddElectronicExamResultStateActionsAsync(DateTime stateActionDate, ElectronicExamResultIntegrationState examResultIntegrationState, int electronicExamRequestImportDetailId, long insertUser)
        {
            try
            {
                using var connection = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // The local enum is cast by numeric value, so both enums must keep matching
                // underlying values.
                return await connection.SNSConectorService_AddElectronicExamResultStateActionsAsync(stateActionDate, (ResultIntegrationState)examResultIntegrationState, electronicExamRequestImportDetailId, insertUser);
            }
            catch (Exception e)
            {
                logger.LogError(e, "There was an error while attempting to add electronic exam result state actions");
                return false;
            }
        }

        #endregion

        public async Task<ServiceResponse<bool>> AddSurgeryTeamMemberAsync(Guid pkPatientSurgery, int? specialtyId, int roleId, int healthProfessionalId, string healthProfessionalLicenseNumber, long insertUser)
        {
            try
            {
                using var connection = new GarvaTecLegacyServicesClient(
                    GarvaTecLegacyServicesClient.EndpointConfiguration.BasicHttpBinding_IGarvaTecLegacyServices,
                    rootApiServicesAddresses.GarvaTecLegacyServices.AbsoluteUri);

                // A null specialtyId skips the lookup and leaves pkEspecialidadeField null.
                var pkSpecialtyGroup = specialtyId is not null ? await identifiersQuery.GetSpecialtyPkByIdAsync(specialtyId.Value) : (Guid?) null;
                var pkHealthProfessionalGroup = await identifiersQuery.GetPersonPkByIdAsync(healthProfessionalId);

                // A new Guid is generated on every call, so repeating a call with the same input
                // creates a second member with a different key.
                var newMember = new RaldeVan.MembroEquipa
                {
                    pkMembroCirurgiaField = Guid.NewGuid(),
                    pkEspecialidadeField = pkSpecialtyGroup,
                    pkFuncaoField = roleId,
                    pkProfissionalField = pkHealthProfessionalGroup,
                    numCedulaField = healthProfessionalLicenseNumber
                };

                var result = await connection.BlocoOperatorioService_AddSurgeryTeamMemberAsync(pkPatientSurgery, newMember, insertUser);
                // A false result from the service is still wrapped as Success.
                return ServiceResponse<bool>.Success(result);
            }
            catch (System.ServiceModel.FaultException e)
            {
                // Only FaultException is handled here; other exceptions, including those from the
                // identifier lookups, reach the caller.
                logger.LogError(e, "Error AddSurgeryTeamMemberAsync");
                return ServiceResponse<bool>.Error("Error AddSurgeryTeamMemberAsync");
            }
        }
    }

}
