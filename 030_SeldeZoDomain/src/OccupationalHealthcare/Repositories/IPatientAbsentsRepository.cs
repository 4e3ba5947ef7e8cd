/*
 * Contract to add a patient absence and to find one by patient id and start date.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface IPatientAbsentsRepository
    {
        Task AddAsync(PatientAbsent sickLeave);
        Task<PatientAbsent> GetByPatientAndDateAsync(int patientId, DateTime startDate);
    }
}
