/*
 * Contract for patient evolution reports: list those for a date and pairing code, and add new
 * ones.
 */
using SeldeZo.Domain.Inpatient.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IPatientEvolutionReportRepository
    {
        Task<List<PatientEvolutionReport>> GetByDate(DateTime date, string pairingCode);
        void Add(PatientEvolutionReport patientEvolutionReport);
    }
}
