/*
 * Reads and stages teleconsultations through the shared database context. Every query starts from
 * GetGraph, so results carry the waiting room, triage, payment, creation motives, travel countries
 * and clinical data. The three active queries filter on a fixed set of states in SQL, and two of
 * them then filter again in memory on the loaded creation motives. Add only stages the entity
 * until the context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationsRepository : RepositoryBase, ITeleconsultationsRepository
    {
        public TeleconsultationsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            dbContext.Teleconsultations.Add(teleconsultation);
        }
        public async Task<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> GetActiveByAppUsersAndTypeAsync(List<int> appUserIds,TeleconsultationType teleconsultationType)
        {
            // States counted as active (all but finished and cancelled). This list is repeated in
            // the three active queries and must be kept the same in each.
            List<TeleconsultationState> states = new List<TeleconsultationState>
                {
                    TeleconsultationState.SCHEDULED,
                    TeleconsultationState.CHECKIN_EARLY,
                    TeleconsultationState.CHECKIN,
                    TeleconsultationState.PATIENT_CONFIRMED,
                    TeleconsultationState.IN_ROOM,
                    TeleconsultationState.IN_CONSULTATION
                };

            // Contains on the id list becomes an SQL IN, so an empty list yields no rows. Type is
            // compared as an integer on both sides. Unlike the two single-user queries, this one
            // applies no motive filter.
            return await GetGraph().Where(x => appUserIds.Contains(x.AppUserId) && (int)x.Type == (int)teleconsultationType && states.Contains(x.State)).ToListAsync();
        }
        public async Task<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> GetActiveByAppUserAsync(int appUserId)
        {
            List<TeleconsultationState> states = new List<TeleconsultationState>
                {
                    TeleconsultationState.SCHEDULED,
                    TeleconsultationState.CHECKIN_EARLY,
                    TeleconsultationState.CHECKIN,
                    TeleconsultationState.PATIENT_CONFIRMED,
                    TeleconsultationState.IN_ROOM,
                    TeleconsultationState.IN_CONSULTATION
                };

            // Holds every defined MotiveCategory value. It is used below to keep only
            // teleconsultations that have at least one creation motive.
            var motives = Enum.GetValues(typeof(MotiveCategory)).Cast<MotiveCategory>();

            // The motive check runs in memory after ToListAsync, over the motives that GetGraph
            // loaded. Intersecting with every defined category keeps a teleconsultation when any
            // of its motives has a defined category. For example, motives with categories A and B
            // intersect to {A, B}, so that teleconsultation is kept. A teleconsultation with no
            // creation motives intersects to nothing and is dropped.
            return (await GetGraph().Where(x => x.AppUserId == appUserId && states.Contains(x.State)).ToListAsync())
                .Where(x => x.TeleconsultationCreationMotives.Select(m => m.Motive.Category).Intersect(motives).Any()).ToList();
        }
        public async Task<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> GetActiveByAppUserAndTypeAsync(int appUserId, TeleconsultationType teleconsultationType, int waitingRoomId)
        {
            List<TeleconsultationState> states = new List<TeleconsultationState>
            {
                TeleconsultationState.SCHEDULED,
                TeleconsultationState.CHECKIN_EARLY,
                TeleconsultationState.CHECKIN,
                TeleconsultationState.PATIENT_CONFIRMED,
                TeleconsultationState.IN_ROOM,
                TeleconsultationState.IN_CONSULTATION
            };

            var motives = Enum.GetValues(typeof(MotiveCategory)).Cast<MotiveCategory>();

            // Works like GetActiveByAppUserAsync, but the SQL also requires the given type and
            // waiting room id before the in-memory motive filter.
            return (await GetGraph().Where(x => x.AppUserId == appUserId && states.Contains(x.State) && (int)x.Type == (int)teleconsultationType && x.WaitingRoomId == waitingRoomId).ToListAsync())
                .Where(x => x.TeleconsultationCreationMotives.Select(m => m.Motive.Category).Intersect(motives).Any()).ToList();
        }

        public async Task<Domain.Scheduling.Teleconsultation.Models.Teleconsultation> GetByAppointmentIdAsync(long appointmentId)
        {
            // Matches through the ClinicalTeleconsultation link, so teleconsultations without one
            // never match. There is no OrderBy, so which of several matches comes back is not
            // fixed. Null is returned when none match.
            return await GetGraph().Where(x => x.ClinicalTeleconsultation.AppointmentId == appointmentId).FirstOrDefaultAsync();
        }

        public async Task<Domain.Scheduling.Teleconsultation.Models.Teleconsultation> GetByIdAsync(int teleconsultationId)
        {
            // Returns null when the id is unknown.
            return await GetGraph().Where(x => x.Id == teleconsultationId).FirstOrDefaultAsync();
        }

        public async Task<Domain.Scheduling.Teleconsultation.Models.Teleconsultation> GetByPaymentIdAsync(int paymentId)
        {
            // Returns null when no teleconsultation references this payment.
            return await GetGraph().Where(x => x.TeleconsultationPaymentId == paymentId).FirstOrDefaultAsync();
        }

        #region Private functions
        /// <summary>
        /// Builds the eager-loading graph. Each Include and ThenInclude chain adds related rows to
        /// every query in this repository, so extending it widens all of them.
        /// </summary>
        private IIncludableQueryable<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, Domain.Scheduling.Teleconsultation.Models.ClinicalTeleconsultation> GetGraph()
        {
            return dbContext.Teleconsultations
                .Include(x => x.TeleconsultationWaitingRoom)
                .ThenInclude(x => x.TeleconsultationWaitingRoomSpecialtyLinks)
                .Include(x => x.PatientTriage)
                .Include(x => x.TeleconsultationPayment)
                .ThenInclude(p => p.TeleconsultationClaim)
                .Include(x => x.TeleconsultationCreationMotives)
                .ThenInclude(sm => sm.Motive)
                .ThenInclude(m => m.Resource)
                .Include(x => x.TeleconsultationTravelCountries)
                .ThenInclude(sm => sm.Country)
                .Include(x => x.ClinicalTeleconsultation);
        }

        #endregion
    }
}
