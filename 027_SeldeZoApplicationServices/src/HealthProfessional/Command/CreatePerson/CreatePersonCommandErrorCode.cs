/*
 * Lists the person creation failures: person type, organization and organic unit ids, a cap on
 * organic unit ids, specialty fields and duplicates, phone numbers and birth date.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson
{
    public enum CreatePersonCommandErrorCode
    {
        unknown_error,
        invalid_person_type_id,
        invalid_organization_id,
        invalid_organic_unit_id,
        /// <summary>
        /// Has the value 4 and has no match in UpdatePersonCommandErrorCode, so from here on the
        /// shared names carry different numbers in the two enums; for example,
        /// invalid_person_type_id is 1 here and 2 there.
        /// </summary>
        too_many_organic_unit_ids,
        specialty_invalid_specialty_id,
        specialty_invalid_graduation_year,
        specialty_invalid_learning_institution_id,
        specialty_invalid_professional_order_id,
        invalid_telephone_number,
        invalid_mobile_phone_number,
        invalid_date_of_birth,
        specialty_duplicate
    }
}
