/*
 * Loads and stores teleconsultation waiting rooms, and fills each loaded room's Requirements from
 * property values kept per record for the WAITING_ROOM table. Lookups by code and by id, and the
 * full list, go through GetGraph, so schedules, specialty links and type links come loaded. The
 * per-person list reads rooms through person links instead. Each read runs the entity query first
 * and then one property lookup per room, so the requirement step works on rooms already in memory.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Configuration.SystemProperty.Repositories;
using SeldeZo.Domain.Configuration.SystemProperty.Models.Enums;
using SeldeZo.Database.Entities.M1Teleconsultation;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomsRepository : RepositoryBase, ITeleconsultationWaitingRoomsRepository
    {
        /// <summary>
        /// Source of the per-record property values that become Requirements.
        /// </summary>
        private readonly ITablePropertyValuesRepository tablePropertyValuesRepository;

        public TeleconsultationWaitingRoomsRepository(GarvaTecContext dbContext, ITablePropertyValuesRepository tablePropertyValuesRepository) : base(dbContext)
        {
            this.tablePropertyValuesRepository = tablePropertyValuesRepository;
        }

        /// <summary>
        /// Only starts tracking the room in the context; nothing is written until the context's
        /// changes are saved.
        /// </summary>
        public void Add(TeleconsultationWaitingRoom teleconsultationWaitingRoom)
        {
            dbContext.WaitingRooms.Add(teleconsultationWaitingRoom);
        }

        public async Task<TeleconsultationWaitingRoom> GetByCodeAsync(string code)
        {
            var waitingRoom = await GetGraph().FirstOrDefaultAsync(x => x.Code == code);

            if (waitingRoom == null)
            {
                return null;
            }

            // Runs only after a room is found, keyed by the WAITING_ROOM table and the room's Id.
            var waitingRoomRequirements = await tablePropertyValuesRepository.GetByRecordAsync(Table.WAITING_ROOM, waitingRoom.Id);

            // With no property values, the room is returned with Requirements as the entity
            // already had it, not replaced by an empty list.
            if (waitingRoomRequirements.Count == 0)
            {
                return waitingRoom;
            }

            // Keeps only values equal to the string "1" and casts their PropertyId to Requirement.
            // For example, values (PropertyId 4, "1") and (PropertyId 7, "0") give a list holding
            // just (Requirement)4.
            waitingRoom.Requirements = waitingRoomRequirements
                .Where(requirement => requirement.Value == "1")
                .Select(x => (Requirement)x.PropertyId)
                .ToList();

            return waitingRoom;
        }

        /// <summary>
        /// Same steps as GetByCodeAsync, matching on Id instead of Code.
        /// </summary>
        public async Task<TeleconsultationWaitingRoom> GetByIdAsync(int id)
        {
            var waitingRoom = await GetGraph().FirstOrDefaultAsync(x => x.Id == id);

            if (waitingRoom == null)
            {
                return null;
            }

            var waitingRoomRequirements = await tablePropertyValuesRepository.GetByRecordAsync(Table.WAITING_ROOM, waitingRoom.Id);

            if (waitingRoomRequirements.Count == 0)
            {
                return waitingRoom;
            }

            waitingRoom.Requirements = waitingRoomRequirements
                .Where(requirement => requirement.Value == "1")
                .Select(x => (Requirement)x.PropertyId)
                .ToList();

            return waitingRoom;
        }

        public async Task<List<TeleconsultationWaitingRoom>> GetAvailableToPersonAsync(int personId)
        {
            // Distinct drops a room that is linked to the person more than once; this query has no
            // Include, so it does not get GetGraph's eager loading.
            var teleconsultationWaitingRooms = await dbContext.PersonWaitingRoomLink
                .Where(link => link.PkPerson == personId)
                .Select(link => link.WaitingRoom)
                .Distinct()
                .ToListAsync();

            // Each room costs one more awaited lookup, run one after another, so N rooms mean N
            // extra calls.
            foreach (var waitingRoom in teleconsultationWaitingRooms)
            {
                var waitingRoomRequirements = await tablePropertyValuesRepository.GetByRecordAsync(Table.WAITING_ROOM, waitingRoom.Id);

                if (waitingRoomRequirements.Count == 0)
                {
                    continue;
                }

                waitingRoom.Requirements = waitingRoomRequirements
                    .Where(requirement => requirement.Value == "1")
                    .Select(x => (Requirement)x.PropertyId)
                    .ToList();
            }

            return teleconsultationWaitingRooms;
        }

        /// <summary>
        /// Shared base query for the code and id lookups and ListAsync; the return type follows the
        /// last Include, the teleconsultation type links.
        /// </summary>
        private IIncludableQueryable<TeleconsultationWaitingRoom,ICollection<TeleconsultationWaitingRoomTeleconsultationTypeLink>> GetGraph()
        {
            return dbContext.WaitingRooms
                .Include(x => x.TeleconsultationWaitingRoomSchedules)
                .Include(x => x.TeleconsultationWaitingRoomSpecialtyLinks)
                .Include(x => x.TeleconsultationWaitingRoomTeleconsultationTypeLinks);
        }

        public async Task <List<TeleconsultationWaitingRoom>> ListAsync()
        {
            // Loads every room with no filter before the per-room requirement lookups below.
            var teleconsultationWaitingRooms = await GetGraph().ToListAsync();

            foreach (var waitingRoom in teleconsultationWaitingRooms)
            {
                var waitingRoomRequirements = await tablePropertyValuesRepository.GetByRecordAsync(Table.WAITING_ROOM, waitingRoom.Id);

                if (waitingRoomRequirements.Count == 0)
                {
                    continue;
                }

                waitingRoom.Requirements = waitingRoomRequirements
                    .Where(requirement => requirement.Value == "1")
                    .Select(x => (Requirement)x.PropertyId)
                    .ToList();
            }

            return teleconsultationWaitingRooms;
        }
    }
}
