/*
 * Kinds of identifier an app user can be matched by, stored as short. Values 1 to 7 and 10 name
 * patient identifiers, while 8 and 9 name user identifiers.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum AppUserIdentifierType : short
    {
        PATIENT_ID = 1,
        PATIENT_PROCESS_NUMBER = 2,
        PATIENT_BENEFICIARY_NUMBER = 3,
        PATIENT_TAX_NUMBER = 4,
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER = 5,
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER = 6,
        PATIENT_EMPLOYEE_NUMBER = 7,
        USER_ID = 8,
        USER_USERNAME = 9,
        PATIENT_CUSTOM = 10
    }
}
