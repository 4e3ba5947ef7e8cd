/*
 * Lists one organization's dialysis shifts, each with the week days it runs on. After checking the
 * user's access to the requested organization, the handler runs one SQL query that left-joins
 * shifts to their day links. That yields one row per shift-and-day pair, or one row with empty day
 * columns for a shift with no days. Dapper splits each row at DayOfWeekLinkId into a shift object
 * and a day-link object. A dictionary keyed by shift id merges the rows into one ListDialysisShift
 * per shift, with its days collected in TreatmentDays. The merged shifts are returned sorted by
 * name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using Dapper;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListDialysisShifts
{
    /// <summary>
    /// Result item per shift. Column aliases fill the scalar properties; TreatmentDays is built by
    /// the handler's mapping callback.
    /// </summary>
    public class ListDialysisShift
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OrganizationId { get; set; }
        public List<WeekDay> TreatmentDays { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        /// <summary>
        /// Nullable so a NULL CleaningTime column maps to null instead of failing.
        /// </summary>
        public TimeSpan? CleaningTime { get; set; }
    }

    /// <summary>
    /// Second half of each joined row, holding the day-link columns. Only DayOfWeekId is copied
    /// into the result.
    /// </summary>
    public class DayOfWeekLink
    {
        public int DayOfWeekLinkId { get; set; }
        public int DialysisShiftId { get; set; }
        public WeekDay DayOfWeekId { get; set; }
    }

    public class ListDialysisShiftsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListDialysisShift>, ListDialysisShiftsQueryErrorCode>>
    {
        public ListDialysisShiftsQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }
        public int OrganizationId { get; set; }
        public long UserId { get; set; }
    }

    public class ListDialysisShiftsQueryHandler : QueryBase, IRequestHandler<ListDialysisShiftsQuery, ServiceResponseWithSuccessOrError<List<ListDialysisShift>, ListDialysisShiftsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListDialysisShiftsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListDialysisShift>, ListDialysisShiftsQueryErrorCode>> Handle(ListDialysisShiftsQuery request, CancellationToken cancellationToken)
        {
            // The connection is declared before the access check, and await using disposes it on
            // both the error and success returns.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                var errors = new[]
                {
                    new ServiceErrorDetail<ListDialysisShiftsQueryErrorCode>(ListDialysisShiftsQueryErrorCode.invalid_organization)
                };
                return ServiceResponseWithSuccessOrError<List<ListDialysisShift>, ListDialysisShiftsQueryErrorCode>.Error(errors);
            }

            // LEFT JOIN keeps shifts that have no day links; their DAY columns come back NULL.
            var sql =
                @"SELECT Id = DS.Pk,
                        Name = DS.Name,
                        OrganizationId = DS.PkOrganization,
                        StartTime = DS.StartTime,
                        EndTime = DS.EndTime,
                        CleaningTime = DS.CleaningTime,
                        DayOfWeekLinkId = DAY.Pk,
                        DialysisShiftId = DAY.PkDialysisShift,
                        DayOfWeekId = DAY.PkDayOfWeek
                        FROM M1ORGANIZATION.ViewDialysisShift DS 
                        LEFT JOIN M1ORGANIZATION.ViewDialysisShiftDayLink DAY ON DAY.PkDialysisShift = DS.Pk
                        WHERE DS.PkOrganization = @organizationId";

            // Merges the repeated shift rows by id; only the first shift object seen for an id is
            // kept.
            var lookup = new Dictionary<int, ListDialysisShift>();
            // splitOn makes DayOfWeekLinkId the first column of the second object. A row whose
            // DayOfWeekLinkId is NULL reaches the callback with a null dayOfWeek.
            await connection.QueryAsync<ListDialysisShift, DayOfWeekLink, ListDialysisShift>(
                sql,
                (shift, dayOfWeek) =>
                {
                    // Example: shift 7 linked to Monday and Wednesday gives two rows. The first
                    // row stores shift 7 with [Monday]; the second row's shift object is discarded
                    // and Wednesday is added, giving [Monday, Wednesday].
                    if (!lookup.TryGetValue(shift.Id, out var s))
                    {
                        s = shift;
                        s.TreatmentDays = new List<WeekDay>();
                        lookup.Add(s.Id, s);
                    }

                    // Skips the null day link of a shift without days, leaving it an empty
                    // TreatmentDays list.
                    if (dayOfWeek != null)
                    {
                        s.TreatmentDays.Add(dayOfWeek.DayOfWeekId);
                    }

                    // Drops a day appearing twice for the same shift. The list is rebuilt after
                    // each row, so it stays duplicate-free throughout.
                    s.TreatmentDays = s.TreatmentDays.Distinct().ToList();

                    return s;
                },
                new
                {
                    organizationId = request.OrganizationId
                },
                splitOn: "DayOfWeekLinkId");

            // The sequence returned by QueryAsync is not used; the result comes from
            // lookup.Values, with one entry per distinct shift id, ordered by Name.
            return ServiceResponseWithSuccessOrError<List<ListDialysisShift>, ListDialysisShiftsQueryErrorCode>.Success((from r in lookup.Values
                                                                                                                         orderby r.Name
                                                                                                                         select r).ToList());
        }
    }
}
