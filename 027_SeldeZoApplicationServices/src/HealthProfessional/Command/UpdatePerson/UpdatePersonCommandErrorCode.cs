/*
 * Lists the person update failures; it adds inaccessible_organization and invalid_person_id and
 * drops the creation enum's organization id and organic unit count checks, yet specialty_duplicate
 * is 12 in both.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson
{
    public enum UpdatePersonCommandErrorCode
    {
        unknown_error,
        inaccessible_organization,
        invalid_person_type_id,
        invalid_person_id,
        invalid_organic_unit_id,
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
