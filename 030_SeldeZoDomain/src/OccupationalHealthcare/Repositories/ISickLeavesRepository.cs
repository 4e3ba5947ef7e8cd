/*
 * Contract to add a sick leave and to find one by patient id and start date, like
 * IPatientAbsentsRepository.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.OccupationalHealthcare.Repositories
{
    public interface ISickLeavesRepository
    {
        Task AddAsync(SickLeave sickLeave);
        Task<SickLeave> GetByPatientAndDateAsync(int patientId, DateTime startDate);
    }
}
