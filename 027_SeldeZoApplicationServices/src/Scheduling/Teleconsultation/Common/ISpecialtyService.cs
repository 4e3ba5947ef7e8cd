/*
 * Contract with three asynchronous lookups of specialty clinical procedures: by long appointment
 * id, by waiting-room and organization ids, or by int teleconsultation id.
 */
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ISpecialtyService
    {
        Task<AppointmentAssociatedSpecialtyClinicalProcedures> GetByAppointmentIdAsync(long appointmentId);
        Task<SpecialtyClinicalProcedures> GetByWaitingRoomdAndOrganizationAsync(int waitingRoomId, int organizationId);
        Task<SpecialtyClinicalProcedures> GetByTeleconsultationIdAsync(int teleconsultationId);
    }
}
