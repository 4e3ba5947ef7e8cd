/*
 * Declares lookups that link a patient to an internment episode and organization, plus one that
 * builds a new-request notification; the two overloads map in opposite directions.
 */
using SeldeZo.Domain.Inpatient.Models;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Patient.Common
{
    public interface IPatientInternmentService
    {
        Task<NotificationNewPatientRequest> GetNotificationNewRequestAsync(int requestId, int patientId);
        /// <summary>
        /// Both tuple parts are nullable here, unlike in the Guid overload, so callers must check
        /// each one before use.
        /// </summary>
        Task<(Guid? pkInternmentEpisode, int? pkOrganization)> GetPatientInternmentOrganizationInfo(int patientId);
        Task<(int patientId, int pkOrganization)> GetPatientInternmentOrganizationInfo(Guid pkInternmentEpisode);
    }
}
