/*
 * Reasons patient data can be rejected: tax number, birth date, duplicate identifiers, postal
 * code, phones, the parish-county-district chain, family members and place of birth.
 */
namespace SeldeZo.Domain.Patients.Models.Enums
{
    public enum InvalidPatientData
    {
        /// <summary>
        /// Members have no explicit values, so they number from 0 in declared order; adding one
        /// anywhere but the end renumbers every member after it.
        /// </summary>
        TaxNumberRequiresCountry,
        TaxNumberIsInvalid,
        DateOfBirthIsInvalid,
        TaxNumberIsDuplicated,
        NationalHealthServiceNumberIsDuplicated,
        IdentityDocumentIsDuplicated,
        PostalCodeInvalid,
        MobilePhoneIsInvalid,
        PhoneIsInvalid,
        CountyDoesNotBelongToDistrict,
        ParishDoesNotBelongToCounty,
        ParishRequiresCounty,
        CountyRequiresDistrict,
        SpouseAssociatedToAnotherPatient,
        FatherIsNotMale,
        FatherIsBornAfterPatient,
        MotherIsNotFemale,
        MotherIsBornAfterPatient,
        BirthCountyRequiresBirthDistrict,
        BirthCountyDoesNotBelongToBirthDistrict,
        BirthParishRequiresBirthCounty,
        BirthParishDoesNotBelongBirthToCounty,
        BirthDistrictRequiresBirthCountry,
        BirthDistrictDoesNotBelongToBirthCountry,
    }
}
