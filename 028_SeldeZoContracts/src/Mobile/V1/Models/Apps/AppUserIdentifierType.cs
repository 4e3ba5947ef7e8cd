/*
 * Identifier kinds are numbered 1 to 7, plus 10 for PATIENT_CUSTOM. No member is 0, so
 * default(AppUserIdentifierType) names none of them.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    
    public enum AppUserIdentifierType : short {
        PATIENT_ID = 1,
        PATIENT_PROCESS_NUMBER = 2,
        PATIENT_BENEFICIARY_NUMBER = 3,
        PATIENT_TAX_NUMBER = 4,
        PATIENT_DOCUMENT_IDENTIFICATION_NUMBER = 5,
        PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER = 6,
        PATIENT_EMPLOYEE_NUMBER = 7,

        PATIENT_CUSTOM = 10
    }
}
