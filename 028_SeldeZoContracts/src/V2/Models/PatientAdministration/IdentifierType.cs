/*
 * Kinds of patient identifier, stored as short with explicit values 1 to 7 and 10. The values 0, 8
 * and 9 have no member.
 */
namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum IdentifierType : short
{
    ID = 1,
    PROCESS_NUMBER = 2,
    BENEFICIARY_NUMBER = 3,
    TAX_NUMBER = 4,
    DOCUMENT_IDENTIFICATION_NUMBER = 5,
    NATIONAL_HEALTH_SERVICE_NUMBER = 6,
    EMPLOYEE_NUMBER = 7,
    CUSTOM = 10
}
