/*
 * Error codes for updating a person, numbered from 0 by declaration order. The enum repeats the
 * specialty_ checks of CreatePersonErrorCode but puts inaccessible_organization and
 * invalid_person_id near the top. This shifts each shared name by one or two places: for example,
 * invalid_date_of_birth is 12 here and 11 in CreatePersonErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum UpdatePersonErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Not enough permissions to update a person on this organization")]
    inaccessible_organization,
    [Description("Invalid Person ID")]
    invalid_person_id,
    [Description("Invalid Person Type ID")]
    invalid_person_type_id,
    [Description("Invalid organic unit ID")]
    invalid_organic_unit_id,
    [Description("Invalid specialty ID")]
    specialty_invalid_specialty_id,
    [Description("Invalid graduation year")]
    specialty_invalid_graduation_year,
    [Description("Invalid learning institution ID")]
    specialty_invalid_learning_institution_id,
    [Description("Invalid professional order ID")]
    specialty_invalid_professional_order_id,
    [Description("Duplicate Specialty ID")]
    specialty_duplicate,
    [Description("Invalid telephone number")]
    invalid_telephone_number,
    [Description("Invalid mobile phone number")]
    invalid_mobile_phone_number,
    [Description("Invalid birth date")]
    invalid_date_of_birth,
}
