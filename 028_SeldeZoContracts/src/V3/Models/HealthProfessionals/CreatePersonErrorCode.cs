/*
 * Failure codes for creating a person, each with Description text. Values are implicit, starting
 * at 0 for unknown_error and rising by one per member.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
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
        /// The specialty_ prefix groups the codes raised for one specialty entry, and these five
        /// run from 4 to 8.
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
        [Description("Invalid telephone number")]
        invalid_telephone_number,
        [Description("Invalid mobile phone number")]
        invalid_mobile_phone_number,
        /// <summary>
        /// Last member, value 11, so appending after it keeps every earlier value unchanged.
        /// </summary>
        [Description("Invalid birth date")]
        invalid_date_of_birth
    }
}
