/*
 * Main teleconsultation repository: adds teleconsultations and retrieves them by id, by
 * appointment or by payment. It also lists active ones for app users, optionally narrowed by type
 * and waiting room.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationsRepository
    {
        /// <summary>
        /// The type is written as Models.Teleconsultation because, inside this namespace, the bare
        /// name Teleconsultation resolves to the enclosing namespace.
        /// </summary>
        void Add(Models.Teleconsultation teleconsultation);
        Task<Models.Teleconsultation> GetByIdAsync(int teleconsultationId);
        
        Task<List<Models.Teleconsultation>> GetActiveByAppUsersAndTypeAsync(List<int> appUserIds, TeleconsultationType teleconsultationType);

        /// <summary>
        /// Appointment ids are long, while teleconsultation and payment ids are int.
        /// </summary>
        Task<Models.Teleconsultation> GetByAppointmentIdAsync(long appointmentId);
        Task<Models.Teleconsultation> GetByPaymentIdAsync(int paymentId);
        Task<List<Models.Teleconsultation>> GetActiveByAppUserAsync(int appUserId);
        /// <summary>
        /// Single-user query that also takes a waiting room id, which the multi-user
        /// GetActiveByAppUsersAndTypeAsync does not.
        /// </summary>
        Task<List<Models.Teleconsultation>> GetActiveByAppUserAndTypeAsync(int appUserId, TeleconsultationType teleconsultationType, int waitingRoomId);
    }
}
