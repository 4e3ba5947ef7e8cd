/*
 * Looks up a kiosk's configuration by its workstation computer name and returns it as a
 * TicketSystemConfiguration. The name is first checked through the existence service. One SQL
 * query then joins the workstation, kiosk, organization, location and plugin views, matching names
 * case-insensitively. A missing row becomes an error response; for a found row, its organization
 * drives definition lookups that may switch on the unique ticket flow and fill its two time limits
 * in minutes.
 */
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Definition.Models;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration
{
    public class GetTicketSystemQueryConfigurationHandler : QueryBase,
        IRequestHandler<GetTicketSystemConfigurationQuery, ServiceResponse<TicketSystemConfiguration>>
    {
        private readonly IDefinitionsService definitionsService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public GetTicketSystemQueryConfigurationHandler(IOptions<ConnectionStrings> connectionStrings, IValidationOfExistenceService validationOfExistenceService, IDefinitionsService definitionsService)
            : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.definitionsService = definitionsService;
        }

        public async Task<ServiceResponse<TicketSystemConfiguration>> Handle(GetTicketSystemConfigurationQuery request,
            CancellationToken cancellationToken)
        {
            // An unknown name fails before any SQL runs, using invalid_ticket_system with the name
            // as the rejected value.
            if (!await validationOfExistenceService.ComputerNameExistsAsync(request.ComputerName))
                return ServiceResponse<TicketSystemConfiguration>.Error(
                    $"Ticket system with computer name '{request.ComputerName}' doesn't exist",
                    new ServiceErrorDetail(GetTicketSystemQueryConfigurationErrorCode.invalid_ticket_system,
                        request.ComputerName));

            // The connection strings come from QueryBase, which receives the options in the
            // constructor.
            using var connection = new SqlConnection(connectionString: connectionStrings.GarvaTecConnectionString);
            // Both sides are upper-cased, with UPPER on the column and ToUpperInvariant on the
            // parameter, so "kiosk01" finds a workstation stored as "Kiosk01"; if the joins yield
            // several rows, the first is used. UseSinusSystem is 1 only when the left join finds a
            // plugin row with Pk_plugin = 1 for the organization.
            var ticketSystem = await connection.QueryFirstOrDefaultAsync<TicketSystemConfiguration>(
                @"SELECT Id = voqi.M1SysClKey,
                                                                                         Name = vocpt.Nome,
                                                                                         OrganizationId = voo.M1SysClKey,
                                                                                         LocationName = volo.Nome,
                                                                                         UseSinusSystem = cast(CASE WHEN vspr.Pk IS NULL THEN 0 ELSE 1 END AS BIT),
                                                                                         HealthCareCenterCode = voo.Centro_saude_utentes,
                                                                                         HealthCareCenterExtensionCode = voo.Extensao_saude_utentes
                                                                                         FROM dbo.ViewORG_COMPUTADORES_POSTOS_TRABALHO vocpt
                                                                                         INNER JOIN dbo.ViewORG_QUIOSQUES_INTERACTIVOS voqi ON vocpt.Pk = voqi.Pk_computador
                                                                                         INNER JOIN dbo.ViewORG_ORGANIZACOES voo ON vocpt.Pk_organizacao = voo.Pk
                                                                                         LEFT JOIN dbo.ViewORG_LOCAIS_ORGANIZACAO volo ON vocpt.Pk_local = volo.Pk
                                                                                         LEFT JOIN dbo.ViewSYS_PLUGINS_REGISTADOS vspr ON vspr.Pk_plugin = 1 AND vspr.pk_organizacao = voo.Pk
                                                                                         WHERE UPPER(vocpt.Nome) = @computerName",
                new {computerName = request.ComputerName.ToUpperInvariant()});

            // A null result, such as a workstation with no kiosk or organization row for the inner
            // joins, is reported as unknown_error carrying the computer name.
            if (ticketSystem is null)
                return ServiceResponse<TicketSystemConfiguration>.Error(
                    $"Unable to retrieve ticket system information for the computer '{request.ComputerName}'",
                    new ServiceErrorDetail(GetTicketSystemQueryConfigurationErrorCode.unknown_error,
                        request.ComputerName));

            // Definitions are resolved per organization, so each kiosk gets its own organization's
            // values.
            var definitionContextInfo = new DefinitionContextInfo {PkOrganization = ticketSystem.OrganizationId};

            // The two time values are read only when this flag is on; otherwise
            // UseUniqueTicketFlow stays false and AdvanceTime and ToleranceTime stay null.
            if (await definitionsService.GetDefinitionValue<bool>(65783, definitionContextInfo))
            {
                ticketSystem.UseUniqueTicketFlow = true;
                // TotalMinutes keeps fractions: a TimeSpan of 00:07:30 gives 7.5.
                ticketSystem.AdvanceTime =
                    (await definitionsService.GetDefinitionValue<System.TimeSpan>(65784, definitionContextInfo))
                    .TotalMinutes;
                ticketSystem.ToleranceTime =
                    (await definitionsService.GetDefinitionValue<System.TimeSpan>(65782, definitionContextInfo))
                    .TotalMinutes;
            }


            return ServiceResponse<TicketSystemConfiguration>.Success(ticketSystem);
        }
    }
}
