/*
 * Resolves a patient id from a health plan record id and returns it as a nullable int.
 */
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Shared.Common
{
    public interface IGetPatientIdService
    {
        Task<int?> FromPatientHealthPlanRecordAsync(int patientHealthPlanId);
    }
}
