/*
 * Answers ListTicketSeriesQuery with one SQL query over the kiosk series views, folding the rows
 * into TicketSerie objects that carry their slot types. The series type picks the WHERE clause
 * appended to the shared SELECT, and an unknown type returns an unknown_error response before any
 * database call. Dapper multi-mapping splits each row at TicketSerieSlotId. A dictionary keyed by
 * series Id, local to one call, merges the rows of each series. An empty result becomes an
 * invalid_ticket_system error; otherwise the distinct series are returned.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries
{
    public class ListTicketSeriesQueryHandler : QueryBase, IRequestHandler<ListTicketSeriesQuery, ServiceResponse<List<TicketSerie>>>
    {
        public ListTicketSeriesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<TicketSerie>>> Handle(ListTicketSeriesQuery request, CancellationToken cancellationToken)
        {
            // Columns up to ParentId fill TicketSerie. From TicketSerieSlotId on they fill
            // TicketSerieSlot, so the second Id and Name belong to the slot type. The left joins
            // keep series that have no slot type, no kiosk or no parent, and leave those columns
            // null.
            var query = @"SELECT Id = vossqi.M1SysClKey,
                        Name = vossqi.Nome_serie,
                        OrganizationId = voo.M1SysClKey,
                        TicketSystemId = voqi.M1SysClKey,
                        Tag = vossqi.Etiqueta,
                        IsMainSerie = isnull(vossqi.Serie_principal, cast(0 AS BIT)),
                        Tolerance = vossqi.Tolerancia_minutos,
                        Advance = vossqi.Antecedencia_minutos,
                        OrderNumber = vossqi.Ordem,
                        EndDate = vossqi.Hora_fim,
                        StartDate = vossqi.Hora_inicio,
                        AllowAppointmentSearch = vossqi.Pesquisar_por_marcacoes,
                        RequirePatientIdentification = vossqi.Requer_identificacao_utente,
                        IsPrioritySerie = vossqi.Serie_prioritaria,
                        ParentId = vossqi2.M1SysClKey,
                        TicketSerieSlotId = vossqtsm.Pk,
                        Id = vstsm.M1SysClKey,
                        Name = vstsm.Nome
                        FROM dbo.ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS vossqi
                        INNER JOIN dbo.ViewORG_ORGANIZACOES voo ON voo.Pk = vossqi.Pk_organizacao
                        LEFT OUTER JOIN dbo.ViewORG_SERIES_SENHAS_QUIOSQUES_TIPOS_SLOT_MARCACOES vossqtsm ON vossqi.Pk = vossqtsm.Pk_serie_quiosque
                        LEFT OUTER JOIN dbo.ViewSTD_TIPOS_SLOTS_MARCACOES vstsm ON vstsm.Pk = vossqtsm.Pk_tipo_slot_marcacao
                        LEFT OUTER JOIN dbo.ViewORG_QUIOSQUES_INTERACTIVOS voqi ON voqi.Pk = vossqi.Pk_quiosque
                        LEFT OUTER JOIN dbo.ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS vossqi2 ON vossqi2.Pk = vossqi.Sup
                        ";

            // Each appended clause starts with WHERE, so it relies on the SELECT text ending in
            // whitespace. COMMON keeps series with no kiosk, EXCLUSIVE keeps only series tied to
            // the requested system, and ALL keeps both.
            switch (request.SerieType)
            {
                case TicketSerieType.COMMON:
                    query += "WHERE vossqi.Pk_quiosque IS NULL";
                    break;
                case TicketSerieType.EXCLUSIVE:
                    query += "WHERE vossqi.Pk_quiosque IS NOT NULL AND voqi.M1SysClKey = @ticketSystemId";
                    break;
                case TicketSerieType.ALL:
                    query += "WHERE vossqi.Pk_quiosque IS NULL OR voqi.M1SysClKey = @ticketSystemId";
                    break;
                // Any other enum value empties the query, so the check below returns an error and
                // no SQL runs.
                default:
                    query = string.Empty;
                    break;
            }

            if (string.IsNullOrWhiteSpace(query))
            {
                return ServiceResponse<List<TicketSerie>>.Error($"Unable to retrieve ticket series for the ticket system id '{request.TicketSystemId}' and ticket series type '{request.SerieType}'", new ServiceErrorDetail(ListTicketSeriesQueryErrorCode.unknown_error, request.TicketSystemId.ToString()));
            }

            // Holds one entry per series Id. A series with several slot types comes back as
            // several rows, and this map lets those rows share one object.
            Dictionary<int, TicketSerie> ticketSerieDictionary = new Dictionary<int, TicketSerie>();

            await using (SqlConnection connection = new SqlConnection(GarvaTecConnectionString))
            {
                var ticketSeriesResult = await connection.QueryAsync<TicketSerie, TicketSerieSlot, TicketSerie>(query,
                (ticketSerie, ticketSerieSlot) =>
                {
                    TicketSerie ticketSerieEntry;

                    // The first row of a series stores its instance with an empty slot list. Later
                    // rows with the same Id reuse that instance and drop their own mapped copy.
                    if (!ticketSerieDictionary.TryGetValue(ticketSerie.Id, out ticketSerieEntry))
                    {
                        ticketSerieEntry = ticketSerie;
                        ticketSerieEntry.TicketSerieSlots = new List<TicketSerieSlot>();
                        ticketSerieDictionary.Add(ticketSerieEntry.Id, ticketSerieEntry);
                    }

                    // Skips slot objects that are null or have no name, which guards series that
                    // have no slot type through the left joins.
                    if (ticketSerieSlot != null && !string.IsNullOrWhiteSpace(ticketSerieSlot.Name))
                    {
                        ticketSerieEntry.TicketSerieSlots.Add(ticketSerieSlot);
                    }

                    return ticketSerieEntry;
                },
                new { ticketSystemId = request.TicketSystemId },
                splitOn: "TicketSerieSlotId");

                // No rows at all, for example an unknown ticketSystemId with EXCLUSIVE, is
                // reported as invalid_ticket_system.
                if (!ticketSeriesResult.Any())
                {
                    return ServiceResponse<List<TicketSerie>>.Error($"Unable to retrieve ticket series for the ticket system id '{request.TicketSystemId}' and ticket series type '{request.SerieType}'", new ServiceErrorDetail(ListTicketSeriesQueryErrorCode.invalid_ticket_system, request.TicketSystemId.ToString()));
                }

                // Dapper yields one element per row, so a series with slot types A and B appears
                // twice as the same reference. Distinct collapses it to one entry that holds both
                // slots.
                return ServiceResponse<List<TicketSerie>>.Success(ticketSeriesResult.Distinct().ToList());
            }
        }
    }
}
