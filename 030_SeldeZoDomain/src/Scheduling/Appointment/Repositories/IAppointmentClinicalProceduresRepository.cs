/*
 * Lists the clinical procedures of one appointment, keyed by the appointment's long id.
 */
using SeldeZo.Domain.Scheduling.Appointment.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Appointment.Repositories
{
    public interface IAppointmentClinicalProceduresRepository
    {
        Task<List<AppointmentClinicalProcedure>> ListByAppointmentIdAsync(long appointmentId);
    }
}
