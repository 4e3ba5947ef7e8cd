/*
 * Finds the waiting rooms in which a person may take teleconsultations right now. The handler
 * checks that the person exists and is not deleted, reads the waiting room ids linked to the
 * person, loads each room through the repository, and asks the legacy service for the room's
 * schedule definition at the current time. Rooms whose schedule window contains the current time
 * of day are flagged as allowing teleconsultations now and returned; other rooms are dropped
 * without notice. A missing person or no linked rooms give an error, while linked rooms that are
 * all closed give success with an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPersonAvailableWaitingRooms
{
    /// <summary>
    /// Request for the handler below. InsertUser is passed on to the legacy schedule lookup.
    /// </summary>
    public class GetPersonAvailableWaitingRoomsQuery : IRequest<ServiceResponse<List<TeleconsultationWaitingRoom>>>
    {
        public int PersonId { get; }
        public long InsertUser { get; internal set; }

        public GetPersonAvailableWaitingRoomsQuery(int personId, long insertUser)
        {
            PersonId = personId;
            InsertUser = insertUser;
        }
    }

    public class GetPersonAvailableWaitingRoomsQueryHandler : QueryBase,
        IRequestHandler<GetPersonAvailableWaitingRoomsQuery, ServiceResponse<List<TeleconsultationWaitingRoom>>>
    {
        private readonly ILegacyService legacyServices;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;

        public GetPersonAvailableWaitingRoomsQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyServices,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository) : base(connectionStrings)
        {
            this.legacyServices = legacyServices;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
        }

        public async Task<ServiceResponse<List<TeleconsultationWaitingRoom>>> Handle
        (
            GetPersonAvailableWaitingRoomsQuery request,
            CancellationToken cancellationToken
        )
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // count(1) is read as bool, so any count above zero means a non-deleted person with
            // that key exists.
            var exists = await connection.ExecuteScalarAsync<bool>(
                sql: @"SELECT
    count(1)
FROM dbo.ORG_PESSOAS
WHERE
      Sys_deleted = 0
  AND M1SysClKey = @id",
                param: new
                {
                    id = request.PersonId
                }
            );

            if (!exists)
                return ServiceResponse<List<TeleconsultationWaitingRoom>>.Error("Person doesn't exist");

            // The ids come from the person-to-room link view; the inner join keeps only links
            // whose room appears in ViewWaitingRoom.
            var availableWaitingRoomIds = await connection.QueryAsync<int>(
                sql: @"SELECT
    wr.Pk
FROM
    M1TELECONSULTATION.ViewWaitingRoom                          wr
        INNER JOIN M1TELECONSULTATION.ViewPersonWaitingRoomLink pwrl ON wr.Pk = pwrl.PkWaitingRoom
WHERE
      pwrl.PkPerson = @personId",
                param: new
                {
                    personId = request.PersonId
                }
            );

            if (!availableWaitingRoomIds.Any())
                return ServiceResponse<List<TeleconsultationWaitingRoom>>.Error("No rooms available for this person");

            var results = new List<TeleconsultationWaitingRoom>();

            // Distinct keeps a room that is linked more than once from being loaded and added
            // twice.
            foreach (int waitingRoomId in availableWaitingRoomIds.Distinct())
            {
                var teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(waitingRoomId);
                // Rooms without a schedule owner id are skipped, since there is no schedule to
                // test them against.
                if (teleconsultationWaitingRoom.ScheduleLocalId != null)
                {
                    // The same local server time is used for the schedule lookup and for the
                    // window test below.
                    DateTime currentDate = DateTime.Now;
                    ScheduleDefinition legacyScheduleDefinition = await legacyServices.GetScheduleDefinitionOnDateTimeAsync
                    (
                        pkScheduleOwner: teleconsultationWaitingRoom.ScheduleLocalId.Value,
                        dateTime: currentDate,
                        request.InsertUser
                    );
                    // A null definition means no schedule applies at this moment, and the room is
                    // left out.
                    if (legacyScheduleDefinition != null && legacyScheduleDefinition != null)
                    {
                        // Only times of day are compared, and both ends are inclusive. A window
                        // from 08:00 to 18:00 accepts 12:30 and 18:00 but rejects 19:00; a window
                        // that ends before it starts, such as 22:00 to 02:00, accepts no time at
                        // all.
                        if (currentDate.TimeOfDay >= legacyScheduleDefinition.StartTime.TimeOfDay)
                            if (currentDate.TimeOfDay <= legacyScheduleDefinition.EndTime.TimeOfDay)
                            {
                                // The flag is set on the loaded room object itself, which is then
                                // returned in the results.
                                teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(true);
                                results.Add(teleconsultationWaitingRoom);
                            }
                    }
                }
            }

            return ServiceResponse<List<TeleconsultationWaitingRoom>>.Success(results);
        }
    }
}
