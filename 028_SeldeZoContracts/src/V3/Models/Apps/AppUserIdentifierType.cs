/*
 * Defines short-backed codes 1 through 10 for app user identifier kinds, listed alphabetically
 * rather than by value.
 */
namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// App User patient identifier types
    /// </summary>
    public enum AppUserIdentifierType : short
    {
        PATIENT_BENEFICIARY_NUMBER = 3,
        PATIENT_CUSTOM = 10,
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER = 5,
        PATIENT_EMPLOYEE_NUMBER = 7,
        PATIENT_ID = 1,
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER = 6,
        PATIENT_PROCESS_NUMBER = 2,
        PATIENT_TAX_NUMBER = 4,
        /// <summary>
        /// Codes 8 and 9 name user rather than patient identifiers.
        /// </summary>
        USER_ID = 8,
        USER_USERNAME = 9,
    }
}
