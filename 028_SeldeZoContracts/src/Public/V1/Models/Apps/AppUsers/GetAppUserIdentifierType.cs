/*
 * Identifier kinds for fetching an app user, with the same values as CreateAppUserIdentifierType:
 * 1 to 7, then PATIENT_CUSTOM = 10.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public enum GetAppUserIdentifierType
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
