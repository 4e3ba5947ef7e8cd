/*
 * Creates a kiosk ticket for a patient and returns its printable label. The command carries the
 * request values and nests its MediatR handler. Handle first collects every validation failure
 * from the existence service and from two direct count queries, and returns an error response if
 * there are any. Otherwise the legacy service produces the ticket, and its Model is used as the
 * ticket key, first to set Senha_externa = 1 on that row and then to read the label back through
 * joined views. The update and the read share one connection, and each step runs only after the
 * previous one succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Kiosk.Command.CreateTicket
{
    public class CreateTicketCommand : IRequest<ServiceResponse<TicketLabel>>
    {
        public CreateTicketCommand(int ticketSystemId, int ticketSerieId, int organizationId, int patientId,
            long? appointmentId, bool isAutomaticAdmissionFlowTicket, bool isPriorityTicket, long insertUser)
        {
            TicketSystemId = ticketSystemId;
            TicketSerieId = ticketSerieId;
            OrganizationId = organizationId;
            PatientId = patientId;
            AppointmentId = appointmentId;
            IsAutomaticAdmissionFlowTicket = isAutomaticAdmissionFlowTicket;
            IsPriorityTicket = isPriorityTicket;
            InsertUser = insertUser;
        }

        public int TicketSystemId { get; }

        public int TicketSerieId { get; }

        public int OrganizationId { get; }

        public int PatientId { get; }

        public long? AppointmentId { get; }

        public bool IsAutomaticAdmissionFlowTicket { get; }

        public bool IsPriorityTicket { get; }

        /// <summary>
        /// This is the only property with a setter, so it can be changed after the command is
        /// built; the constructor fixes all the others.
        /// </summary>
        public long InsertUser { get; set; }

        public class CreateTicketCommandHandler : IRequestHandler<CreateTicketCommand, ServiceResponse<TicketLabel>>
        {
            private readonly ConnectionStrings connectionStrings;
            private readonly ILegacyService legacyService;
            private readonly IValidationOfExistenceService validationOfExistenceService;

            public CreateTicketCommandHandler(ILegacyService legacyService, IValidationOfExistenceService validationOfExistenceService, IOptions<ConnectionStrings> connectionStrings)
            {
                this.legacyService = legacyService;
                this.validationOfExistenceService = validationOfExistenceService;
                // Options with no bound value fail in the constructor, so a missing settings
                // section shows up when the handler is created rather than at the first query.
                this.connectionStrings =
                    connectionStrings.Value ??
                    throw new NullReferenceException(message: "connectionStrings cannot be null");
            }

            public async Task<ServiceResponse<TicketLabel>> Handle(CreateTicketCommand request,
                CancellationToken cancellationToken)
            {
                // All checks run before this decision, so one response lists every bad field; for
                // example, an unknown organization plus an unknown patient gives two error
                // details.
                var invalidData = await ValidateRequestData(request: request);
                if (invalidData.Any())
                    return ServiceResponse<TicketLabel>.Error(
                        message: "The request has some invalid data", errors: invalidData.ToArray());

                var ticket = await legacyService.UpdateTicketAsync(request.TicketSystemId, request.TicketSerieId,
                    request.OrganizationId,
                    request.PatientId, request.AppointmentId, request.IsAutomaticAdmissionFlowTicket,
                    request.IsPriorityTicket, request.InsertUser);

                // A legacy failure keeps its message but is reported with the generic
                // unknown_error code and no invalid values, because no request field is singled
                // out.
                if (ticket.HasError)
                    return ServiceResponse<TicketLabel>.Error(message: ticket.Message,
                        new ServiceErrorDetail(code: CreateTicketCommandErrorCode.unknown_error,
                            invalidValues: Array.Empty<string>()));

                await using var connection = new SqlConnection(
                    connectionString: connectionStrings.GarvaTecConnectionString);

                // This runs after the ticket exists and before the read, so the label query sees
                // the row already flagged; Dapper opens the closed connection for the call and
                // closes it again.
                await connection.ExecuteAsync(
                    sql: @"UPDATE dbo.ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES SET Senha_externa = 1 WHERE M1SysClKey = @ticketId",
                    param: new {ticketId = ticket.Model});

                // Aliases map to TicketLabel by name, and TicketStatus has no matching property,
                // so it is not mapped. The outer joins still return tickets with no appointment or
                // location, leaving LocationName and PatientPresenceStatusId null.
                var ticketLabel = await connection.QueryFirstOrDefaultAsync<TicketLabel>(
                    @"SELECT TicketId = vosgscu.M1SysClKey,
                                                                                           TicketName = vosgscu.Nome_senha,
                                                                                           TicketSerieName = vossqi.Etiqueta,
                                                                                           TicketSerieId = vossqi.M1SysClKey,
                                                                                           TicketStatus = vosgscu.Estado_senha,
                                                                                           TicketDateTime = vosgscu.Data,
                                                                                           OrderNumber = vosgscu.Num_ordem,
                                                                                           LocationName = volo.Nome,
                                                                                           PatientPresenceStatusId = voma.Pk_estado_presenca_utente
                                                                                           FROM dbo.ViewORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES vosgscu
                                                                                           INNER JOIN dbo.ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS vossqi ON vossqi.Pk = vosgscu.Pk_serie_senha
                                                                                           LEFT OUTER JOIN dbo.ViewORG_MARCACOES_AGENDA voma ON voma.Pk = vosgscu.Pk_marcacao AND voma.Pk_utente = vosgscu.Pk_utente
                                                                                           LEFT OUTER JOIN dbo.ViewORG_LOCAIS_ORGANIZACAO volo ON volo.Pk = voma.Pk_local_realizacao
                                                                                           WHERE vosgscu.M1SysClKey = @ticketId",
                    new {ticketId = ticket.Model});

                return ServiceResponse<TicketLabel>.Success(model: ticketLabel);
            }

            /// <summary>
            /// Each check appends a ServiceErrorDetail with its code and the rejected value as text
            /// instead of stopping early; an empty list means the request passed.
            /// </summary>
            private async Task<List<ServiceErrorDetail>> ValidateRequestData(CreateTicketCommand request)
            {
                var invalidData = new List<ServiceErrorDetail>();

                if (!await validationOfExistenceService.OrganizationExistsAsync(request.OrganizationId))
                    invalidData.Add(new ServiceErrorDetail(CreateTicketCommandErrorCode.invalid_organization,
                        request.OrganizationId.ToString()));

                if (!await validationOfExistenceService.PatientExistsAsync(request.PatientId))
                    invalidData.Add(new ServiceErrorDetail(CreateTicketCommandErrorCode.invalid_patient,
                        request.PatientId.ToString()));

                // The appointment is checked only when one is given, so a null AppointmentId adds
                // nothing. Example: AppointmentId null and an unknown PatientId 42 yield a single
                // invalid_patient detail holding "42".
                if (request.AppointmentId.HasValue &&
                    !await validationOfExistenceService.AppointmentExistsAsync(request.AppointmentId.Value))
                    invalidData.Add(new ServiceErrorDetail(CreateTicketCommandErrorCode.invalid_appointment,
                        request.AppointmentId.ToString()));


                using var connection = new SqlConnection(
                    connectionString: connectionStrings.GarvaTecConnectionString);
                // COUNT(1) is converted to bool, so 0 rows gives false and an
                // invalid_ticket_system error, while any count above zero passes.
                if (!await connection.ExecuteScalarAsync<bool>(
                    @"SELECT COUNT(1) FROM dbo.ViewORG_QUIOSQUES_INTERACTIVOS WHERE M1SysClKey = @ticketSystemId",
                    new {ticketSystemId = request.TicketSystemId}))
                    invalidData.Add(new ServiceErrorDetail(CreateTicketCommandErrorCode.invalid_ticket_system,
                        request.TicketSystemId.ToString()));

                // This is the same count-to-bool check against the series view, keyed by
                // TicketSerieId.
                if (!await connection.ExecuteScalarAsync<bool>(
                    @"SELECT COUNT(1) FROM dbo.ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS WHERE M1SysClKey = @ticketSerieId",
                    new {ticketSerieId = request.TicketSerieId}))
                    invalidData.Add(new ServiceErrorDetail(CreateTicketCommandErrorCode.invalid_ticket_serie,
                        request.TicketSerieId.ToString()));

                return invalidData;
            }
        }
    }
}
