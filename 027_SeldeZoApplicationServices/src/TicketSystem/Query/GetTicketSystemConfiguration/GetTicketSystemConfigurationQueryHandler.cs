/*
 * Resolves a kiosk's ticket-system configuration from the name of the computer it runs on. The
 * handler reads one row of organization, location and plugin data with Dapper, returning an error
 * response when nothing matches. It then looks up organization-scoped definitions through the
 * definitions service. Only when definition 65783 is true does it also fill in the
 * unique-ticket-flow flag and two durations, converted to minutes.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Definition.Models;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration {
    /// <summary>
    /// MediatR handler: its response carries either the configuration data or an error code.
    /// </summary>
    public class GetTicketSystemConfigurationQueryHandler : QueryBase, IRequestHandler<GetTicketSystemConfigurationQuery, ServiceResponseWithSuccessOrError<TicketSystemConfigurationData, GetTicketSystemConfigurationQueryErrorCode>> {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IDefinitionsService definitionsService;

        /// <summary>
        /// The connection strings go to QueryBase, which exposes the connectionStrings field used
        /// in Handle.
        /// </summary>
        public GetTicketSystemConfigurationQueryHandler(IOptions<ConnectionStrings> connectionStrings, IValidationOfExistenceService validationOfExistenceService,
            IDefinitionsService definitionsService)
            : base(connectionStrings) {
            this.validationOfExistenceService = validationOfExistenceService;
            this.definitionsService = definitionsService;
        }

        public async Task<ServiceResponseWithSuccessOrError<TicketSystemConfigurationData, GetTicketSystemConfigurationQueryErrorCode>> Handle(GetTicketSystemConfigurationQuery request, CancellationToken cancellationToken) {
            // The using block disposes the connection on every exit, including the early error
            // return.
            using (var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString)) {
                // Names are compared in upper case, so "kiosk-1" matches "KIOSK-1". The inner
                // joins require both a kiosk row and an organization row. ClinicName can be null,
                // and SinusPlugin is 0 unless a plugin row with Pk_plugin 1 exists for the
                // organization. If several rows match, only the first is used, and without an
                // ORDER BY which one is unspecified.
                var ticketSystem = await connection.QueryFirstOrDefaultAsync<TicketSystemConfigurationData>(@"
            SELECT
                Id                        = oqi.M1SysClKey,
                AutomaticTicketSystemName = ocpt.Nome,
                OrganizationId            = oo.Pk,
                IntOrganizationId         = oo.M1SysClKey,
                ClinicName                = olo.Nome,
                SinusPlugin               = cast(CASE WHEN spr.Pk IS NULL THEN 0 ELSE 1 END AS BIT),
                InstallationId            = oo.Pk_instalacao,
                MedicalCentreId           = oo.Centro_saude_utentes,
                ExtMedicalCentreId        = oo.Extensao_saude_utentes
            FROM
                ViewORG_COMPUTADORES_POSTOS_TRABALHO        ocpt
                INNER JOIN ViewORG_QUIOSQUES_INTERACTIVOS oqi ON ocpt.Pk = oqi.Pk_computador
                INNER JOIN ViewORG_ORGANIZACOES           oo ON ocpt.Pk_organizacao = oo.Pk
                LEFT JOIN  ViewORG_LOCAIS_ORGANIZACAO     olo ON ocpt.Pk_local = olo.Pk
                LEFT JOIN  ViewSYS_PLUGINS_REGISTADOS     spr ON spr.Pk_plugin = 1 AND spr.pk_organizacao = oo.Pk
            WHERE
                ocpt.Nome = @computerName;", new { computerName = request.ComputerName.ToUpperInvariant() });

                // The error carries the computer name as the caller sent it, not the upper-cased
                // form.
                if (ticketSystem == null) {
                    return ServiceResponseWithSuccessOrError<TicketSystemConfigurationData, GetTicketSystemConfigurationQueryErrorCode>.Error(new ServiceErrorDetail<GetTicketSystemConfigurationQueryErrorCode>(GetTicketSystemConfigurationQueryErrorCode.invalid_ticket_system_configuration, request.ComputerName));
                }

                // Definitions are resolved for the organization found by the query.
                var definitionContextInfo = new DefinitionContextInfo {
                    OrganizationIdGuid = ticketSystem.OrganizationId
                };
                // When this is false, the three unique-flow properties are not set here.
                var isUniqueTicketFlowEnabled = await definitionsService.GetDefinitionValue<bool>(65783, definitionContextInfo);
                if (isUniqueTicketFlowEnabled) {
                    ticketSystem.UseUniqueTicketFlow = true;
                    // The TimeSpan becomes fractional minutes, so 1 hour 30 minutes gives 90.
                    ticketSystem.AdvanceTime = (await definitionsService.GetDefinitionValue<TimeSpan>(65784, definitionContextInfo)).TotalMinutes;
                    ticketSystem.ToleranceTime = (await definitionsService.GetDefinitionValue<TimeSpan>(65782, definitionContextInfo)).TotalMinutes;
                }

                return ServiceResponseWithSuccessOrError<TicketSystemConfigurationData, GetTicketSystemConfigurationQueryErrorCode>.Success(ticketSystem);
            }
        }
    }
}
