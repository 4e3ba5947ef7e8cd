/*
 * Builds the list of waiting rooms a person may take teleconsultations in right now. Handle first
 * confirms the person exists, then reads the ids of rooms linked to the person, loads each
 * distinct room through the repository and keeps only rooms that have a schedule place. Such a
 * room is kept at once when it has patients; otherwise it is kept only when the legacy service
 * reports a shift for the current moment whose start and end times of day enclose it. Every kept
 * room is flagged as allowing teleconsultations now, and the SQL connection created per call is
 * disposed in the finally block on every path.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MediatR;
using API.Services.Responses;
using API.Pagination;
using AutoMapper;
using FluentValidation;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetPersonAvailableWaitingRooms
{
    /// <summary>
    /// QueryBase receives the connection strings used below; the three injected services cover
    /// person validation, room loading and shift lookup.
    /// </summary>
    public class GetPersonAvailableWaitingRoomsQueryHandler :QueryBase, IRequestHandler<GetPersonAvailableWaitingRoomsQuery, ServiceResponseWithSuccessOrError<List<TeleconsultationWaitingRoom>, GetPersonAvailableWaitingRoomsQueryErrorCode>>
    {
        private readonly ILegacyService legacyServices;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IValidationOfExistenceService validationOfExistanceService;


        public GetPersonAvailableWaitingRoomsQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyServices, ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, IValidationOfExistenceService validationOfExistanceService) : base(connectionStrings)
        {
            this.legacyServices = legacyServices;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.validationOfExistanceService = validationOfExistanceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<TeleconsultationWaitingRoom>, GetPersonAvailableWaitingRoomsQueryErrorCode>> Handle(GetPersonAvailableWaitingRoomsQuery request, CancellationToken cancellationToken)
        {
            // Created before the try so the finally block can dispose it; Dapper opens it on
            // demand when the query runs.
            var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            try
            {

                //Check if person exists
                var personExistsResult = await validationOfExistanceService.PersonExistsAsync(request.PersonId);

                // An unknown person ends the request with invalid_person before any room query
                // runs.
                if (!personExistsResult)
                {
                    return ServiceResponseWithSuccessOrError<List<TeleconsultationWaitingRoom>, GetPersonAvailableWaitingRoomsQueryErrorCode>.Error(new[]
                    {
                        new ServiceErrorDetail<GetPersonAvailableWaitingRoomsQueryErrorCode>(GetPersonAvailableWaitingRoomsQueryErrorCode.invalid_person)
                    });
                }

                // query to check if there is any waiting room associated with the person
                var sql = @"SELECT
    wr.Pk
FROM
    M1TELECONSULTATION.ViewWaitingRoom                          wr
        INNER JOIN M1TELECONSULTATION.ViewPersonWaitingRoomLink pwrl ON wr.Pk = pwrl.PkWaitingRoom
WHERE
      pwrl.PkPerson = @personId";

                // One id per link row, so a room linked to the person more than once appears
                // repeatedly; the loop below iterates Distinct ids for that reason.
                var result = await connection.QueryAsync<int>(sql, new { personId = request.PersonId });

                // if there are not associated waiting rooms, it returns
                if (!result.Any())
                {
                    // Having no linked rooms is a success with an empty list, not an error.
                    return ServiceResponseWithSuccessOrError<List<TeleconsultationWaitingRoom>, GetPersonAvailableWaitingRoomsQueryErrorCode>.Success(new List<TeleconsultationWaitingRoom> { });
                }

                var results = new List<TeleconsultationWaitingRoom>();

                // for each waiting room, obtains the shifts
                foreach (var r in result.Distinct())
                {
                    var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(r);
                    // Rooms without a schedule place are left out entirely, because no shift can
                    // be looked up for them.
                    if (waitingRoom.ScheduleLocalId != null)
                    {
                        // Checks if there's a teleconsultation in the waiting room
                        if (waitingRoom.PatientsCount == 0)
                        {
                            // Checks if there's an ongoing shift
                            var currentDate = DateTime.Now;
                            // Only reached for a room with zero patients; a room that already has
                            // patients skips every shift check and is kept. The same local
                            // DateTime.Now value is used for the lookup and both comparisons.
                            var shift =
                                await legacyServices.GetScheduleDefinitionOnDateTimeAsync(
                                    waitingRoom.ScheduleLocalId.Value, currentDate, request.InsertUser);

                            // No ongoing shift
                            if (shift == null)
                            {
                                continue;
                            }

                            // Ongoing shift hasn't started
                            if (currentDate.TimeOfDay < shift.StartTime.TimeOfDay)
                            {
                                // Only the time of day is compared, so the shift's date plays no
                                // part: with a 09:00 to 17:00 shift, 08:30 is skipped here, 17:30
                                // is skipped by the next check, and both 09:00 and 17:00 exactly
                                // pass.
                                continue;
                            }

                            // Ongoing shift is already finished
                            if (currentDate.TimeOfDay > shift.EndTime.TimeOfDay)
                            {
                                continue;
                            }
                        }

                        // The flag is set on the room object returned by the repository just
                        // before it is added to the results.
                        waitingRoom.SetAllowTeleconsultationsNow(true);
                        results.Add(waitingRoom);
                    }
                }

                // Rooms come back in the order of the distinct ids from the query, which has no
                // ORDER BY.
                return ServiceResponseWithSuccessOrError<List<TeleconsultationWaitingRoom>, GetPersonAvailableWaitingRoomsQueryErrorCode>.Success(results);
            }
            finally
            {
                if (connection != null)
                {
                    // Also runs on the early invalid_person and empty-list returns.
                    await connection.DisposeAsync();
                }
            }
        }
    }
}
