/*
 * Carries much of the create-patient error set over to updates, pairing each code with a
 * DescriptionAttribute message and numbering members implicitly from 0 in declaration order up to
 * 41. Shared names do not share numbers: invalid_nationality is 1 here but 3 in
 * CreatePatientErrorCode, and invalid_tax_number_country is 41 here but 10 there. Codes must
 * therefore be mapped between the two enums by name, never by a numeric cast. Adding members only
 * after the last one keeps existing numbers stable.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Code for the errors that can occur with the update patient endpoint
    /// </summary>
    public enum UpdatePatientErrorCode
    {
        /// <summary>
        /// Value 0, so default(UpdatePatientErrorCode) reads as this generic failure.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Nationality doesn't exist")]
        invalid_nationality,

        [Description("Country of birth doesn't exist")]
        invalid_country_of_birth,

        [Description("Marital status doesn't exist")]
        invalid_marital_status,

        [Description("County doesn't exist")]
        invalid_county,

        [Description("Parish doesn't exist")]
        invalid_parish,

        [Description("District doesn't exist")]
        invalid_district,

        [Description("Education level doesn't exist")]
        invalid_education_level,

        [Description("Identity document type doesn't exist")]
        invalid_identity_document_type,

        /// <summary>
        /// Present here but not in the create enum. It shares its description with invalid_spouse,
        /// invalid_father and invalid_mother, so the message alone cannot show which record was
        /// missing.
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_patient,

        [Description("Date of birth cannot be after current date")]
        invalid_date_of_birth,

        [Description("Identity document number is already associated to another patient")]
        duplicated_identity_document,

        [Description("National health service number is already associated to another patient")]
        duplicated_national_health_service_number,

        [Description("Email address is invalid")]
        invalid_email_address,

        [Description("Postal code is invalid according to the installation settings")]
        invalid_postal_code,

        [Description("Mobile phone is invalid according to the installation settings")]
        invalid_mobile_phone,

        [Description("Phone is invalid according to the installation settings")]
        invalid_phone,

        [Description("County requires the associated district to be filled")]
        county_requires_district,

        [Description("Parish requires the associated county to be filled")]
        parish_requires_county,

        [Description("County does not belong to the indicated district")]
        county_does_not_belong_to_district,

        [Description("Parish does not belong to the indicated county")]
        parish_does_not_belong_to_county,

        [Description("Registration type doesn't exist")]
        invalid_registration_type,

        [Description("Name and identifier of the patient's spouse cannot both be filled")]
        spouse_id_and_name_filled,

        [Description("Name and identifier of the patient's father cannot both be filled")]
        father_id_and_name_filled,

        [Description("Name and identifier of the patient's mother cannot both be filled")]
        mother_id_and_name_filled,

        [Description("Patient doesn't exist or is inaccessible")]
        invalid_spouse,

        [Description("Patient doesn't exist or is inaccessible")]
        invalid_father,

        [Description("Patient doesn't exist or is inaccessible")]
        invalid_mother,

        /// <summary>
        /// Only this enum reports an empty name; the create enum has no matching member.
        /// </summary>
        [Description("Patient's name cannot be empty")]
        empty_name,

        /// <summary>
        /// Birth-place codes 29 to 37 cover the district, county and parish of birth. Each child
        /// level requires its parent to be filled and must belong to it, and the district is tied
        /// to the country of birth.
        /// </summary>
        [Description("District of birth doesn't exist")]
        invalid_birth_district,

        [Description("County of birth doesn't exist")]
        invalid_birth_county,

        [Description("County of birth requires the associated district of birth to be filled")]
        birth_county_requires_birth_district,

        [Description("Parish of birth doesn't exist")]
        invalid_birth_parish,

        [Description("Parish of birth requires the associated county of birth to be filled")]
        birth_parish_requires_birth_county,

        [Description("District of birth requires the associated country of birth to be filled")]
        birth_district_requires_birth_country,

        [Description("County of birth does not belong to the indicated district of birth")]
        birth_county_does_not_belong_to_birth_district,

        [Description("Parish of birth does not belong to the indicated county of birth")]
        birth_parish_does_not_belong_to_birth_county,

        [Description("District of birth does not belong to the indicated country of birth")]
        birth_district_does_not_belong_to_birth_country,

        /// <summary>
        /// The tax number group sits last, at 38 to 41, and in a different order from the create
        /// enum, where these codes fall between 10 and 19.
        /// </summary>
        [Description("Tax number is already associated to another patient")]
        duplicated_tax_number,

        [Description("Tax number is not valid for the specified country")]
        invalid_tax_number,

        [Description("Tax number country is required")]
        required_tax_number_country,

        [Description("Tax number country doesn't exist")]
        invalid_tax_number_country
    }
}
