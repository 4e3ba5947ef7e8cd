/*
 * Lists every failure the create-patient operation can report, pairing each member with a readable
 * message through a System.ComponentModel DescriptionAttribute that code can read back by
 * reflection. No member sets a value, so numbers follow declaration order from 0 up to 52 for the
 * last member. Inserting or reordering members shifts every later number, which matters to
 * anything that stores or sends the numeric form. The members cover lookups that found no record,
 * duplicates against other patients, required fields, format checks and parent-child location
 * rules for the address and the place of birth.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public enum CreatePatientErrorCode
    {
        /// <summary>
        /// Being first, this member is 0 and therefore the value of
        /// default(CreatePatientErrorCode), so an error field that was never set reads as an
        /// unknown error rather than as a specific validation failure.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Process number already exists")]
        duplicated_process_number,

        [Description("Organization doesn't exist or is inaccessible")]
        invalid_organization,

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
                                       
        [Description("Tax number country doesn't exist")]
        invalid_tax_number_country,    
                                       
        [Description("Identity document type doesn't exist")]
        invalid_identity_document_type,

        [Description("Health plan doesn't exist")]
        invalid_health_plan,

        [Description("Financial entity doesn't exist")]
        invalid_financial_entity,

        /// <summary>
        /// Unlike the lookup codes around it, this one concerns the set of financial entities sent
        /// together: more than one marked as main is rejected, even when each entity exists.
        /// </summary>
        [Description("Only one financial entity can be set as the main one")]
        invalid_financial_entity_configuration,

        [Description("This health plan cannot be associated with this financial entity")]
        invalid_health_plan_financial_entity_combination,

        /// <summary>
        /// invalid_tax_number (16) and required_tax_number_country (17) both hinge on the tax
        /// number country: the first rejects a number for the given country, the second reports
        /// that the country is absent.
        /// </summary>
        [Description("Tax number is not valid for the specified country")]
        invalid_tax_number,

        [Description("Tax number country is required")]
        required_tax_number_country,

        [Description("Date of birth cannot be after current date")]
        invalid_date_of_birth,

        [Description("Tax number is already associated to another patient")]
        duplicated_tax_number,

        [Description("Identity document number is already associated to another patient")]
        duplicated_identity_document,

        [Description("National health service number is already associated to another patient")]
        duplicated_national_health_service_number,

        [Description("Process number is required")]
        required_process_number,

        [Description("Health plan start date cannot be after end date")]
        invalid_health_plan_date,

        [Description("Email address is invalid")]
        invalid_email_address,

        [Description("Postal code is invalid according to the installation settings")]
        invalid_postal_code,

        [Description("Mobile phone is invalid according to the installation settings")]
        invalid_mobile_phone,

        [Description("Phone is invalid according to the installation settings")]
        invalid_phone,

        /// <summary>
        /// The four address rules here form a chain. A parish needs its county and a county needs
        /// its district, and each child must belong to the parent given. Codes 28 to 31 cover the
        /// address, and the birth-place members from 44 onward repeat the pattern with one more
        /// level up to the country of birth.
        /// </summary>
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
        
        /// <summary>
        /// invalid_spouse, invalid_father and invalid_mother carry the same description text, so a
        /// message read from the attribute cannot tell them apart; the member name or its number
        /// (36, 37, 38) identifies which relative failed.
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_spouse,
        
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_father,
        
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_mother,

        [Description("Patient's spouse is already associated to another patient")]
        spouse_associated_to_another_patient,

        /// <summary>
        /// These four checks compare a linked parent with the patient, by gender and by date of
        /// birth. They have no counterparts in UpdatePatientErrorCode.
        /// </summary>
        [Description("Patient's father is not male gender")]
        father_not_male,

        [Description("Patient's father could not have been born after the patient")]
        father_born_after_patient,

        [Description("Patient's mother is not female gender")]
        mother_not_female,

        [Description("Patient's mother could not have been born after the patient")]
        mother_born_after_patient,

        [Description("County of birth doesn't exist")]
        invalid_birth_county,

        [Description("County of birth requires the associated district of birth to be filled")]
        birth_county_requires_birth_district,

        [Description("Parish of birth doesn't exist")]
        invalid_birth_parish,

        [Description("Parish of birth requires the associated county of birth to be filled")]
        birth_parish_requires_birth_county,

        [Description("District of birth doesn't exist")]
        invalid_birth_district,

        [Description("County of birth does not belong to the indicated district of birth")]
        birth_county_does_not_belong_to_birth_district,
        
        [Description("Parish of birth does not belong to the indicated county of birth")]
        birth_parish_does_not_belong_to_birth_county,

        [Description("District of birth requires the associated country of birth to be filled")]
        birth_district_requires_birth_country,

        [Description("District of birth does not belong to the indicated country of birth")]
        birth_district_does_not_belong_to_birth_country
    }
}
