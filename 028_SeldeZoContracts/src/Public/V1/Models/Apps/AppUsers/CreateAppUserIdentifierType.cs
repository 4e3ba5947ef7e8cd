/*
 * Identifier kinds for creating an app user, numbered from PATIENT_ID = 1 to
 * PATIENT_EMPLOYEE_NUMBER = 7, then PATIENT_CUSTOM pinned to 10, so 0, 8 and 9 have no name.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public enum CreateAppUserIdentifierType
    {
        PATIENT_ID = 1,
        PATIENT_PROCESS_NUMBER,
        PATIENT_BENEFICIARY_NUMBER,
        PATIENT_TAX_NUMBER,
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER,
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER,
        PATIENT_EMPLOYEE_NUMBER,
        PATIENT_CUSTOM = 10
    }
}
