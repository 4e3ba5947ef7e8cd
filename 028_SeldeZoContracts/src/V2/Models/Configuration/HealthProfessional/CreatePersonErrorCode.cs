/*
 * Ways creating a health professional person can fail, grouped as person, organization, specialty
 * and contact checks; unknown_error is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum CreatePersonErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid Person Type ID")]
        invalid_person_type_id,

        [Description("Invalid or inaccessible organization ID")]
        invalid_organization_id,

        [Description("Invalid organic unit ID")]
        invalid_organic_unit_id,

        /// <summary>
        /// The specialty_ prefix groups the codes about specialty data: the specialty id,
        /// graduation year, learning institution, professional order and duplicates.
        /// </summary>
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

        /// <summary>
        /// Telephone and mobile numbers have separate codes, so a caller can tell which field
        /// failed.
        /// </summary>
        [Description("Invalid telephone number")]
        invalid_telephone_number,

        [Description("Invalid mobile phone number")]
        invalid_mobile_phone_number,

        [Description("Invalid birth date")]
        invalid_date_of_birth
    }
}
