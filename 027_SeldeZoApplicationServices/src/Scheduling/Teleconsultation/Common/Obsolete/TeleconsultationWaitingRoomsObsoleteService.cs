/*
 * Manages a health professional's presence in teleconsultation waiting rooms and decides whether a
 * room can take teleconsultations right now. CheckIn and CheckOut both confirm the person exists,
 * load the rooms available to them, turn numeric room codes into ids and hand those ids to the
 * remote service. CheckIn also keeps only rooms whose schedule location has a vacancy from now on,
 * and may first check the doctor out of a room holding one of their state-2 teleconsultations.
 * GetTeleconsultationWaitingRoomAsync sets the room's allow-now flag from the current schedule
 * definition, an organization holiday rule and the year's national holidays. The SQL connection
 * string comes from the connectionStrings options handed to the QueryBase base class.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Definition.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{   
    public class TeleconsultationWaitingRoomsObsoleteService : QueryBase, ITeleconsultationWaitingRoomsObsoleteService
    {
        private readonly IPersonsRepository personsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationsWaitingRoomsRepository;
        private readonly ILegacyService legacyService;
        private readonly ITeleconsultationRemoteObsoleteService teleconsultationRemoteService;
        private readonly IHolidaysRepository holidayRepository;
        private readonly IScheduleRulesRepository scheduleRulesRepository;
        private readonly ILocalsRepository localsRepository;
        private readonly ILogger<TeleconsultationWaitingRoomsService> logger;

        public TeleconsultationWaitingRoomsObsoleteService(IPersonsRepository personsRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationsWaitingRoomsRepository,
            ILegacyService legacyService, ITeleconsultationRemoteObsoleteService teleconsultationRemoteService,
            IHolidaysRepository holidayRepository, IScheduleRulesRepository scheduleRulesRepository,
            ILocalsRepository localsRepository, IOptions<ConnectionStrings> connectionStrings,
            ILogger<TeleconsultationWaitingRoomsService> logger) : base(connectionStrings)
        {
            this.personsRepository = personsRepository;
            this.teleconsultationsWaitingRoomsRepository = teleconsultationsWaitingRoomsRepository;
            this.legacyService = legacyService;
            this.teleconsultationRemoteService = teleconsultationRemoteService;
            this.holidayRepository = holidayRepository;
            this.scheduleRulesRepository = scheduleRulesRepository;
            this.localsRepository = localsRepository;
            this.logger = logger;
        }

        /// <summary>
        /// Returns an error if the person is missing, has no available rooms, or none of those
        /// rooms both has a vacancy at its schedule location and a numeric code. Otherwise it
        /// checks the doctor in remotely to the collected ids. insertUser is only passed on to the
        /// vacancy search.
        /// </summary>
        public async Task<ServiceResponse> CheckIn(int personId, long insertUser)
        {
            var person = await personsRepository.GetByIdAsync(personId);
            if (person == null)
            {
                return ServiceResponse.Error("Person doesn't exist");
            }

            var waitingRoomsAvailable = await teleconsultationsWaitingRoomsRepository.GetAvailableToPersonAsync(personId);
            if (!waitingRoomsAvailable.Any())
            {
                return ServiceResponse.Error("No rooms available for this person");
            }

            var roomIds = new List<int?>();
            foreach (var waitingRoom in waitingRoomsAvailable)
            {
                // Rooms with no schedule location are skipped, so CheckIn never includes them,
                // while CheckOut does not look at the location at all.
                if (!waitingRoom.ScheduleLocalId.HasValue)
                {
                    continue;
                }
                // Searches from the current local time; a null result means no vacancy was found,
                // and the room is left out.
                var firstAvailableScheduleDefinition = await legacyService.SearchFirstVacancyAsync(System.DateTime.Now,
                    waitingRoom.ScheduleLocalId.Value
                    , insertUser);

                if (firstAvailableScheduleDefinition != null)
                {
                    // Only codes that parse as an int are used: code "15" gives id 15, while a
                    // non-numeric code is dropped without an error.
                    if (int.TryParse(waitingRoom.Code, out int roomId))
                    {
                        roomIds.Add(roomId);
                    }
                }
            }

            // Also reached when rooms were available but every one was skipped above.
            if (roomIds.Count == 0)
            {
                return ServiceResponse.Error("No rooms available for this person");
            }
            // The connection is disposed when the method returns, because await using is scoped to
            // the whole method body.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Counts this person's teleconsultations with PkTeleconsultationState = 2 per room
            // code. The teleconsultation is linked to the person through the patient
            // teleconsultation, contact, user and person tables.
            var sqlQuery = @"SELECT w.Code as RoomId, count(1) NrTeleconsultations
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1TELECONSULTATION.WaitingRoom w ON t.PkWaitingRoom = w.Pk
         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation
         INNER JOIN CLI_INTERVINIENTES_CONTACTOS_UTENTES cicu ON pt.PkSOAP = cicu.M1SysClKey
         INNER JOIN ORG_UTILIZADORES ou ON cicu.Pk_utilizador = ou.Pk
         INNER JOIN ORG_PESSOAS op ON ou.Pk_pessoa = op.Pk
WHERE t.PkTeleconsultationState = 2
  AND op.M1SysClKey = @personId
group by w.Code;";

            // Only the first row is read, so if several rooms match, just one of them is handled,
            // and without ORDER BY which one is not fixed. A null result means there is no such
            // teleconsultation.
            var teleconsultationsInProgress =
                await connection.QueryFirstOrDefaultAsync<WaitingRoomInProgressTeleconsultation>(sqlQuery,
                    new {personId});

            if (teleconsultationsInProgress != null)
            {
                var nationalWaitingRoomInProgressResult =
                    await teleconsultationRemoteService.GetRoomAsync(teleconsultationsInProgress.RoomId);

                // The doctor is checked out of that room only when the remote lookup succeeded and
                // reports zero patients. An error, a missing model or any waiting patient leaves
                // them there. The check-out result is not examined, so a failure here does not
                // stop the check-in below.
                if (!nationalWaitingRoomInProgressResult.HasError && nationalWaitingRoomInProgressResult.Model != null && nationalWaitingRoomInProgressResult.Model.PatientsCount == 0)
                {
                    await teleconsultationRemoteService.DoctorCheckOut(personId,
                        new List<int?>() {teleconsultationsInProgress.RoomId});
                }
            }
            // Runs whether or not the check-out step above ran; any remote error becomes a generic
            // error response.
            var doctorCheckInResult = await teleconsultationRemoteService.DoctorCheckIn(personId, roomIds);
            if (doctorCheckInResult.HasError)
            {
                return ServiceResponse.Error("Couldn't perform check in");
            }

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Runs the same person and room checks as CheckIn, but includes every available room with
        /// a numeric code, with no schedule-location or vacancy filter. A doctor can therefore be
        /// checked out of rooms that CheckIn would have skipped.
        /// </summary>
        public async Task<ServiceResponse> CheckOut(int personId, long insertUser)
        {
            var person = await personsRepository.GetByIdAsync(personId);
            if (person == null)
            {
                return ServiceResponse.Error("Person doesn't exist");
            }

           
            var waitingRoomsAvailable = await teleconsultationsWaitingRoomsRepository.GetAvailableToPersonAsync(personId);
            if (!waitingRoomsAvailable.Any())
            {
                return ServiceResponse.Error("No rooms available for this person");
            }
            var roomIds = new List<int?>();
            foreach (var waitingRoom in waitingRoomsAvailable)
            {
                if (int.TryParse(waitingRoom.Code, out int roomId))
                {
                    roomIds.Add(roomId);
                }
            }
            if (roomIds.Count == 0)
            {
                return ServiceResponse.Error("No rooms available for this person");
            }
            
  
            // Any remote error becomes a generic error response.
            var doctorCheckOutResult = await teleconsultationRemoteService.DoctorCheckOut(personId, roomIds);
            if (doctorCheckOutResult.HasError)
            {
                return ServiceResponse.Error("Couldn't perform check out");
            }

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Looks the room up by id when one is given, and by code only when waitingRoomId is null.
        /// The only error is a room that is not found; every other path returns the room with its
        /// allow-now flag set.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationWaitingRoom>> GetTeleconsultationWaitingRoomAsync(
            int? waitingRoomId, string waitingRoomCode, long insertUser)
        {
            var teleconsultationWaitingRoom = waitingRoomId == null
                ? await teleconsultationsWaitingRoomsRepository.GetByCodeAsync(waitingRoomCode)
                : await teleconsultationsWaitingRoomsRepository.GetByIdAsync(waitingRoomId.Value);

            if (teleconsultationWaitingRoom == null)
            {
                return ServiceResponse<TeleconsultationWaitingRoom>.Error("Waiting room not found");
            }

            // One captured local time is used for every check below, so they all see the same
            // instant.
            var currentDate = System.DateTime.Now;
            // A room with no schedule location is always open.
            if (teleconsultationWaitingRoom.ScheduleLocalId == null)
            {
                teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(true);
                return ServiceResponse<TeleconsultationWaitingRoom>.Success(teleconsultationWaitingRoom);
            }

            var scheduleDefinition =
                await legacyService.GetScheduleDefinitionOnDateTimeAsync(
                    teleconsultationWaitingRoom.ScheduleLocalId.Value, currentDate, insertUser);

            // Only the time of day is compared, and both bounds are inclusive. With a 09:00–18:00
            // definition, 18:00:00 passes and 18:00:01 is closed. A missing definition also closes
            // the room.
            if (scheduleDefinition == null || currentDate.TimeOfDay < scheduleDefinition.StartTime.TimeOfDay ||
                currentDate.TimeOfDay > scheduleDefinition.EndTime.TimeOfDay)
            {
                teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(false);
                return ServiceResponse<TeleconsultationWaitingRoom>.Success(teleconsultationWaitingRoom);

            }
            
            var local = await localsRepository.GetByPkAsync(teleconsultationWaitingRoom.ScheduleLocalId.Value);
            
            var organizationScheduleRule =
                await scheduleRulesRepository.GetOrganizationScheduleRule(ScheduleRule.AllowHolidaySchedule,
                    local.Pk, local.OrganizationPk);
            
            // Only an explicit No goes on to the holiday check. A missing rule, a null value or
            // any other value allows teleconsultations even on holidays.
            if (organizationScheduleRule == null ||  !organizationScheduleRule.Value.HasValue || organizationScheduleRule.Value.Value != ScheduleRuleValue.No)
            {
                teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(true);
                return ServiceResponse<TeleconsultationWaitingRoom>.Success(teleconsultationWaitingRoom);
            }

            // Only the current year's holidays are loaded.
            var currentYearHolidays = await holidayRepository.GetYearHolidays(currentDate.Year);

            // Open unless some holiday reports a national holiday on the current date. For
            // example, with the rule set to No on such a holiday, the flag becomes false.
            teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(!currentYearHolidays.Any(x => x.IsNationalHolidayOnDate(currentDate)));
            return ServiceResponse<TeleconsultationWaitingRoom>.Success(teleconsultationWaitingRoom);

        }
    }

    /// <summary>
    /// Row shape for the query above; Dapper fills RoomId and NrTeleconsultations from the matching
    /// column aliases.
    /// </summary>
    internal class WaitingRoomInProgressTeleconsultation
    {
        public int RoomId { get; set; }
        public int NrTeleconsultations { get; set; }
    }
}
