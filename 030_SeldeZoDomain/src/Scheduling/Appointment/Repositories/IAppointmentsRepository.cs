/*
 * Appointment storage contract: fetch by long id or by Guid key, save changes, and list a
 * patient's next teleconsultation appointments by an int id.
 */
using SeldeZo.Domain.Scheduling.Appointment.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Appointment.Repositories
{
    public interface IAppointmentsRepository
    {
        Task<Models.Appointment> GetByIdAsync(long appointmentId);
        Task UpdateAsync(Models.Appointment appointment);
        Task<List<Models.Appointment>> ListNextTeleconsultationAppointmentByPatientAsync(int id);
        Task<Models.Appointment> GetByPkAsync(Guid appointmentPk);
    }
}
