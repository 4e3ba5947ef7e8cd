/*
 * Holds the same patient codes and numbers as AppUserIdentifierType but omits 8 and 9, so casting
 * those numbers gives unnamed values.
 */
namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// App User patient identifier types
    /// </summary>
    public enum GetAppUserIdentifierType : short
    {
        PATIENT_BENEFICIARY_NUMBER = 3,
        PATIENT_CUSTOM = 10,
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER = 5,
        PATIENT_EMPLOYEE_NUMBER = 7,
        PATIENT_ID = 1,
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER = 6,
        PATIENT_PROCESS_NUMBER = 2,
        PATIENT_TAX_NUMBER = 4,
    }
}
