/*
 * Identifier kinds backed by short; numbering skips 8 and 9, and no member equals zero.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    public enum IdentifierType : short
    {
        ID = 1,
        PROCESS_NUMBER = 2,
        BENEFICIARY_NUMBER = 3,
        TAX_NUMBER = 4,
        DOCUMENT_IDENTIFICATION_NUMBER = 5,
        NATIONAL_HEALTH_SERVICE_NUMBER = 6,
        EMPLOYEE_NUMBER = 7,
        CUSTOM = 10,
    }
}
