/*
 * Lists ticket series, with their slot types, for a ticket system. The handler appends a WHERE
 * clause chosen by SerieType to a fixed joined query and runs it through Dapper multi-mapping. It
 * folds the one-row-per-slot result into one TicketSerie per Id through a dictionary local to the
 * call. It then keeps only series whose organization is among those the user permission service
 * reports for the user, so a series outside them is dropped rather than turned into an error.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static Dapper.SqlMapper;

namespace SeldeZo.Application.Services.TicketSystem.Query.ListTicketSeries
{
    public class ListTicketSeriesQueryHandler : QueryBase, IRequestHandler<ListTicketSeriesQuery, ServiceResponseWithSuccessOrError<List<TicketSerie>, ListTicketSeriesQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListTicketSeriesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<TicketSerie>, ListTicketSeriesQueryErrorCode>> Handle(ListTicketSeriesQuery request, CancellationToken cancellationToken)
        {

            // Columns up to ParentId fill TicketSerie, and columns from TicketSerieSlotId on fill
            // TicketSerieSlot, which is why Id and Name appear twice. The left joins give one row
            // per series and slot type, and a series with no slot type still gives one row. The
            // trailing whitespace separates the appended WHERE clause from the last join.
            var sql = @"SELECT Id = vossqi.M1SysClKey,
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


            // The common case keeps series with no kiosk, the exclusive case keeps series tied to
            // the requested ticket system, and the all case keeps both. No organization filter is
            // applied in SQL; that happens in memory below. A value matching no case appends
            // nothing.
            switch (request.SerieType)
            {
                case TicketSerieType.common:
                    sql += "WHERE vossqi.Pk_quiosque IS NULL";
                    break;
                case TicketSerieType.exclusive:
                    sql += "WHERE vossqi.Pk_quiosque IS NOT NULL AND voqi.M1SysClKey = @ticketSystemId";
                    break;
                case TicketSerieType.all:
                    sql += "WHERE vossqi.Pk_quiosque IS NULL OR voqi.M1SysClKey = @ticketSystemId";
                    break;
            }

            // Keyed by series Id, so the mapping lambda returns the same TicketSerie instance for
            // every row of one series.
            Dictionary<int, TicketSerie> ticketSerieDictionary = new Dictionary<int, TicketSerie>();

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var ticketSeriesList = await connection.QueryAsync<TicketSerie, TicketSerieSlot, TicketSerie>(
                sql,
                (ticketSerie, ticketSerieSlot) =>
                {
                    TicketSerie? ticketSerieEntry;

                    if (!ticketSerieDictionary.TryGetValue(ticketSerie.Id, out ticketSerieEntry))
                    {
                        ticketSerieEntry = ticketSerie;
                        ticketSerieEntry.TicketSerieSlots = new List<TicketSerieSlot>();
                        ticketSerieDictionary.Add(ticketSerieEntry.Id, ticketSerieEntry);
                    }

                    // Skips the slot of a series without slot types, whether Dapper hands it over
                    // as null or with an empty name. Such a series keeps an empty TicketSerieSlots
                    // list.
                    if (!string.IsNullOrWhiteSpace(ticketSerieSlot?.Name))
                    {
                        ticketSerieEntry.TicketSerieSlots.Add(ticketSerieSlot);
                    }

                    return ticketSerieEntry;
                },
                new { ticketSystemId = request.TicketSystemId },
                splitOn: "TicketSerieSlotId"
                );


            // With no rows, the permission lookup is skipped and an empty list is returned.
            if (!ticketSeriesList.Any())
                return ServiceResponseWithSuccessOrError<List<TicketSerie>, ListTicketSeriesQueryErrorCode>.Success(ticketSeriesList.Distinct().ToList());

            var userAccesses = await userPermissionService.UserAccessToOrganizationsAsync(request.UserId);

            // The query yields the shared instance once per row, so Distinct, using reference
            // equality because TicketSerie does not override Equals, collapses the copies. For
            // example, a series with two slot types comes back as one object holding both. Join
            // then keeps the series whose OrganizationId equals an entry in userAccesses, in query
            // order.
            var filteredSeriesByOrganization = ticketSeriesList.Distinct().Join(userAccesses, ts => ts.OrganizationId, ts2 => ts2, (ts, ts2) => ts).ToList();

            return ServiceResponseWithSuccessOrError<List<TicketSerie>, ListTicketSeriesQueryErrorCode>.Success(
                filteredSeriesByOrganization
                );
        }
    }

    /// <summary>
    /// Holds one series row. TicketSerieSlots is set only by the mapping lambda in the handler.
    /// </summary>
    public class TicketSerie
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public int OrganizationId { get; set; }
        public int? TicketSystemId { get; set; }
        public string? Tag { get; set; }
        public bool IsMainSerie { get; set; }
        public int? Tolerance { get; set; }
        public int? Advance { get; set; }
        public int? OrderNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? AllowAppointmentSearch { get; set; }
        public bool? RequirePatientIdentification { get; set; }
        public bool? IsPrioritySerie { get; set; }
        public int? ParentId { get; set; }

        public List<TicketSerieSlot> TicketSerieSlots { get; set; }

    }
    public class TicketSerieSlot
    {
        public Guid Pk { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }

}
