/*
 * Declares a validator that takes a domain Patient, a PatientDataToValidate filter and a user id,
 * and asynchronously returns a list of InvalidPatientData.
 */
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Common
{
    public interface IPatientValidatorService
    {
        Task<List<InvalidPatientData>> GetPatientInvalidDataAsync(Patient patient, PatientDataToValidate filterPatientDataToValidate, long userId);
    }
}
