/*
 * Records patient movements and lists every movement of one appointment, keyed by a long
 * appointment id.
 */
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.WaitingRoom.Repositories
{
    public interface IPatientMovementRepository
    {
        void Add(PatientMovement patientMovement);
        Task<List<PatientMovement>> ListByAppointmentIdAsync(long appointmentId);
    }
}
