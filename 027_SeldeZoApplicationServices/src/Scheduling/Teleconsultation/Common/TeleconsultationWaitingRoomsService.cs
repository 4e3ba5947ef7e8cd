/*
 * Works out whether teleconsultation waiting rooms accept teleconsultations at the current moment,
 * and checks a person into or out of the matching rooms through the remote teleconsultation
 * service. GetAsync and ListAsync load rooms from the waiting-rooms repository and run the same
 * chain on each room. A room without a schedule local is always marked open. Otherwise the current
 * time must fall inside the legacy schedule window and, when the local's organization has the
 * holiday rule set to Yes, today must not be a national holiday. CheckInAsync and CheckOutAsync
 * start from the rooms available to the person and turn numeric room codes into integer ids for
 * the remote calls; check-in also keeps only rooms with a vacancy, and it may first release the
 * person from a room found through a direct SQL query. Failures come back as error codes inside
 * service responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Definition.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Decides whether each waiting room accepts teleconsultations right now, and checks doctors in
    /// to and out of the remote waiting rooms. Inherits the GarvaTec connection string from
    /// QueryBase, which is used for the in-progress query during check-in.
    /// </summary>
    public class TeleconsultationWaitingRoomsService : QueryBase, ITeleconsultationWaitingRoomsService
    {
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationsWaitingRoomsRepository;
        private readonly ILegacyService legacyService;
        private readonly IHolidaysRepository holidayRepository;
        private readonly IScheduleRulesRepository scheduleRulesRepository;
        private readonly ILocalsRepository localsRepository;
        private readonly ILogger<TeleconsultationWaitingRoomsService> logger;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteService;

        /// <summary>
        /// The connection strings go to the base class, which exposes the one that CheckInAsync
        /// opens directly; every other dependency is only stored.
        /// </summary>
        public TeleconsultationWaitingRoomsService(ITeleconsultationWaitingRoomsRepository teleconsultationsWaitingRoomsRepository, ILegacyService legacyService,
            IHolidaysRepository holidayRepository, IScheduleRulesRepository scheduleRulesRepository, ILocalsRepository localsRepository,
            IOptions<ConnectionStrings> connectionStrings, ILogger<TeleconsultationWaitingRoomsService> logger, ITeleconsultationRemoteService teleconsultationWaitingRoomsService) : base(connectionStrings)
        {
            this.teleconsultationsWaitingRoomsRepository = teleconsultationsWaitingRoomsRepository;
            this.legacyService = legacyService;
            this.holidayRepository = holidayRepository;
            this.scheduleRulesRepository = scheduleRulesRepository;
            this.localsRepository = localsRepository;
            this.logger = logger;
            this.teleconsultationRemoteService = teleconsultationWaitingRoomsService;
        }

        /// <summary>
        /// Looks the room up by id when one is given and by code otherwise, so a non-null id wins
        /// even if a code is also passed; the flag set on the returned room reflects DateTime.Now
        /// at the time of the call.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomErrorCode>> GetAsync(int? waitingRoomId, string waitingRoomCode, long insertUser)
        {
            TeleconsultationWaitingRoom room = waitingRoomId.HasValue
                ? await teleconsultationsWaitingRoomsRepository.GetByIdAsync(waitingRoomId.Value)
                : await teleconsultationsWaitingRoomsRepository.GetByCodeAsync(waitingRoomCode);

            if (room == null)
            {
                // The id, or the code when no id was given, is both logged and carried as the
                // error detail, so callers can see which key failed.
                logger.LogWarning("Couldn't get teleconsultation waiting room because waiting room {WaitingRoomId} doesn't exist",
                    waitingRoomId?.ToString() ?? waitingRoomCode);

                return ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomErrorCode>.Error(
                    new ServiceErrorDetail<GetTeleconsultationWaitingRoomErrorCode>(
                        GetTeleconsultationWaitingRoomErrorCode.invalid_waiting_room, waitingRoomId?.ToString() ?? waitingRoomCode));
            }

            // One timestamp is taken and reused for the schedule lookup, the time-of-day check and
            // the holiday check, so all three judge the same instant.
            DateTime currentDate = DateTime.Now;

            if (!room.ScheduleLocalId.HasValue)
            {
                room.SetAllowTeleconsultationsNow(true);
            }
            else
            {
                ScheduleDefinition scheduledTime = await legacyService
                    .GetScheduleDefinitionOnDateTimeAsync(room.ScheduleLocalId.Value, currentDate, insertUser);

                // Only the time of day is compared, with both bounds inclusive: for a 09:00–18:00
                // definition, 18:00:00 is accepted and 18:00:01 is rejected, and the dates carried
                // by StartTime and EndTime play no part. Having no definition at all also closes
                // the room.
                if (scheduledTime == null ||
                    currentDate.TimeOfDay < scheduledTime.StartTime.TimeOfDay ||
                    currentDate.TimeOfDay > scheduledTime.EndTime.TimeOfDay)
                {
                    room.SetAllowTeleconsultationsNow(false);
                }
                else
                {
                    // The rule is looked up per local and organization, so the local row is needed
                    // for its Pk and OrganizationPk.
                    Local local = await localsRepository.GetByPkAsync(room.ScheduleLocalId.Value);
                    OrganizationScheduleRule organizationScheduleRule =
                        await scheduleRulesRepository.GetOrganizationScheduleRule(
                            ScheduleRule.AllowHolidaySchedule, local.Pk, local.OrganizationPk);
                    
                    // A missing rule, a rule with no value, or any value other than Yes leaves the
                    // room open without checking holidays.
                    if (organizationScheduleRule == null ||
                        !organizationScheduleRule.Value.HasValue ||
                        organizationScheduleRule.Value != ScheduleRuleValue.Yes)
                    {
                        room.SetAllowTeleconsultationsNow(true);
                    }
                    else
                    {
                        // Holidays are consulted only when the rule is Yes: the current year's
                        // list is fetched, and the room closes if any entry reports a national
                        // holiday on today's date.
                        List<Holiday> holidays = await holidayRepository.GetYearHolidays(currentDate.Year);
                        room.SetAllowTeleconsultationsNow(!holidays.Any(x => x.IsNationalHolidayOnDate(currentDate)));
                    }
                }
            }
            
            return ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomErrorCode>.Success(room);
        }

        /// <summary>
        /// Applies the same availability chain as GetAsync to every room from the repository,
        /// awaiting each room's lookups in turn so they never overlap.
        /// </summary>
        public async Task<ServiceResponseWithSuccess<List<TeleconsultationWaitingRoom>>> ListAsync(long insertUser)
        {
            List<TeleconsultationWaitingRoom> rooms = await teleconsultationsWaitingRoomsRepository.ListAsync();
            foreach (TeleconsultationWaitingRoom teleconsultationWaitingRoom in rooms)
            {
                // The clock is read again for each room, so rooms late in a long list are judged
                // against a slightly later time than the first one.
                DateTime currentDate = DateTime.Now;
                if (!teleconsultationWaitingRoom.ScheduleLocalId.HasValue)
                {
                    teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(true);
                }
                else
                {
                    ScheduleDefinition scheduledTime = await legacyService
                        .GetScheduleDefinitionOnDateTimeAsync(teleconsultationWaitingRoom.ScheduleLocalId.Value, currentDate, insertUser);

                    if (scheduledTime == null ||
                        currentDate.TimeOfDay < scheduledTime.StartTime.TimeOfDay ||
                        currentDate.TimeOfDay > scheduledTime.EndTime.TimeOfDay)
                    {
                        teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(false);
                    }
                    else
                    {
                        Local local = await localsRepository.GetByPkAsync(teleconsultationWaitingRoom.ScheduleLocalId.Value);
                        OrganizationScheduleRule organizationScheduleRule =
                            await scheduleRulesRepository.GetOrganizationScheduleRule(
                                ScheduleRule.AllowHolidaySchedule, local.Pk, local.OrganizationPk);
                        
                        if (organizationScheduleRule == null ||
                            !organizationScheduleRule.Value.HasValue ||
                            organizationScheduleRule.Value != ScheduleRuleValue.Yes)
                        {
                            teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(true);
                        }
                        else
                        {
                            List<Holiday> holidays = await holidayRepository.GetYearHolidays(currentDate.Year);
                            teleconsultationWaitingRoom.SetAllowTeleconsultationsNow(!holidays.Any(x => x.IsNationalHolidayOnDate(currentDate)));
                        }
                    }
                }
            }
            
            return ServiceResponseWithSuccess<List<TeleconsultationWaitingRoom>>.Success(rooms);
        }

        /// <summary>
        /// Check-in targets only rooms that are available to the person, have a schedule local with
        /// a vacancy now, and have a numeric code; when either filter leaves nothing,
        /// unavailable_waiting_rooms is returned before any remote call.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CheckInErrorCode>> CheckInAsync(Person person, long insertUser)
        {
            List<TeleconsultationWaitingRoom> rooms = await teleconsultationsWaitingRoomsRepository.GetAvailableToPersonAsync(person.Id);
            
            if (!rooms.Any())
            {
                logger.LogWarning("Person {PersonId} doesn't have any teleconsultation waiting rooms availalbe", person.Id);
                return ServiceResponseWithVoidOrError<CheckInErrorCode>.Error(
                    new ServiceErrorDetail<CheckInErrorCode>(CheckInErrorCode.unavailable_waiting_rooms));
            }

            List<int?> roomIds = new List<int?>();
            DateTime currentDate = DateTime.Now;
            
            foreach (TeleconsultationWaitingRoom teleconsultationWaitingRoom in rooms)
            {
                // Unlike GetAsync, this skips a room with no schedule local rather than treating
                // it as open.
                if (teleconsultationWaitingRoom.ScheduleLocalId.HasValue)
                {
                    FirstVacancy scheduleDefinition = (await legacyService.SearchFirstVacancyAsync(
                        currentDate,
                        teleconsultationWaitingRoom.ScheduleLocalId.Value,
                        insertUser)).Model;
            
                    // The room code doubles as the remote room id, so a code such as "17" adds 17,
                    // while a non-numeric code such as "A17" is dropped even when a vacancy
                    // exists.
                    if (scheduleDefinition != null && int.TryParse(teleconsultationWaitingRoom.Code, out int roomPk))
                    {
                        roomIds.Add(roomPk);
                    }
                }
            }
            
            if (roomIds.Count == 0)
            {
                logger.LogWarning("Person {PersonId} teleconsultation waiting rooms don't have any vacancies for teleconsultations at {Date}",
                    person.Id, currentDate);
                return ServiceResponseWithVoidOrError<CheckInErrorCode>.Error(
                    new ServiceErrorDetail<CheckInErrorCode>(CheckInErrorCode.unavailable_waiting_rooms));
            }

            // The connection is disposed asynchronously only when the method ends, so it stays
            // open through the remote calls that follow.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Counts the person's teleconsultations in state 2 per room code.
            // QueryFirstOrDefaultAsync reads only the first row, so at most one room is examined,
            // and null means there is no such teleconsultation.
            var teleconsultationsInProgress = await connection.QueryFirstOrDefaultAsync<WaitingRoomInProgressTeleconsultation>(
                @"SELECT w.Code as RoomId, count(1) NrTeleconsultations
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1TELECONSULTATION.WaitingRoom w ON t.PkWaitingRoom = w.Pk
         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation
         INNER JOIN CLI_INTERVINIENTES_CONTACTOS_UTENTES cicu ON pt.PkSOAP = cicu.M1SysClKey
         INNER JOIN ORG_UTILIZADORES ou ON cicu.Pk_utilizador = ou.Pk
         INNER JOIN ORG_PESSOAS op ON ou.Pk_pessoa = op.Pk
WHERE t.PkTeleconsultationState = 2
  AND op.M1SysClKey = @personId
group by w.Code;", new {personId = person.Id});

            if (teleconsultationsInProgress != null)
            {
                NationalWaitingRoom room = await teleconsultationRemoteService.GetRoomAsync(teleconsultationsInProgress.RoomId);
                // The property pattern is false when the remote room is null, so the person is
                // checked out of that room only when it exists and reports zero patients; a room
                // that still has patients is left as it is.
                if (room is {PatientsCount: 0})
                {
                    await teleconsultationRemoteService.DoctorCheckOut(person.Id, new List<int?> {teleconsultationsInProgress.RoomId});
                }
            }
            
            // One call checks in to all collected ids, and a false result becomes error_check_in;
            // the result of the earlier check-out is not examined.
            if (!await teleconsultationRemoteService.DoctorCheckIn(person.Id, roomIds))
            {
                return ServiceResponseWithVoidOrError<CheckInErrorCode>.Error(
                    new ServiceErrorDetail<CheckInErrorCode>(CheckInErrorCode.error_check_in));
            }
            
            return ServiceResponseWithVoidOrError<CheckInErrorCode>.Success();
        }

        /// <summary>
        /// Check-out ignores schedules and vacancies: every available room with a numeric code is
        /// included, so a person can leave rooms they could not check into right now.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CheckOutErrorCode>> CheckOutAsync(Person person, long insertUser)
        {
            List<TeleconsultationWaitingRoom> rooms = await teleconsultationsWaitingRoomsRepository.GetAvailableToPersonAsync(person.Id);
            
            if (!rooms.Any())
            {
                return ServiceResponseWithVoidOrError<CheckOutErrorCode>.Error(
                    new ServiceErrorDetail<CheckOutErrorCode>(CheckOutErrorCode.unavailable_waiting_rooms));
            }

            List<int?> roomIds = new List<int?>();
            foreach (TeleconsultationWaitingRoom teleconsultationWaitingRoom in rooms)
            {
                if (int.TryParse(teleconsultationWaitingRoom.Code, out int roomPk))
                {
                    roomIds.Add(roomPk);
                }
            }
            
            // This is reached when rooms exist but none has a numeric code, and it gives the same
            // error as having no rooms.
            if (roomIds.Count == 0)
            {
                return ServiceResponseWithVoidOrError<CheckOutErrorCode>.Error(
                    new ServiceErrorDetail<CheckOutErrorCode>(CheckOutErrorCode.unavailable_waiting_rooms));
            }
            
            // A single remote call releases the person from all ids at once, and false maps to
            // error_check_out.
            if (!await teleconsultationRemoteService.DoctorCheckOut(person.Id, roomIds))
            {
                return ServiceResponseWithVoidOrError<CheckOutErrorCode>.Error(
                    new ServiceErrorDetail<CheckOutErrorCode>(CheckOutErrorCode.error_check_out));
            }
            
            return ServiceResponseWithVoidOrError<CheckOutErrorCode>.Success();
        }
    }
}
