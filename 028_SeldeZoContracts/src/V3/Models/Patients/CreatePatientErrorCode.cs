using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum CreatePatientErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Duplicate Process number error code
        /// </summary>
        [Description("Process number already exists")]
        duplicated_process_number,

        /// <summary>
        /// Invalid Organization
        /// </summary>
        [Description("Organization doesn't exist or is inaccessible")]
        invalid_organization,

        /// <summary>
        /// Invalid nationality
        /// </summary>
        [Description("Nationality doesn't exist")]
        invalid_nationality,

        /// <summary>
        /// Invalid birth country
        /// </summary>
        [Description("Country of birth doesn't exist")]
        invalid_country_of_birth,

        /// <summary>
        /// Invalid social status
        /// </summary>
        [Description("Marital status doesn't exist")]
        invalid_marital_status,

        /// <summary>
        /// Invalid county
        /// </summary>
        [Description("County doesn't exist")]
        invalid_county,

        /// <summary>
        /// Invalid parish
        /// </summary>
        [Description("Parish doesn't exist")]
        invalid_parish,

        /// <summary>
        /// Invalid district
        /// </summary>
        [Description("District doesn't exist")]
        invalid_district,

        /// <summary>
        /// Invalid literacy degree
        /// </summary>
        [Description("Education level doesn't exist")]
        invalid_education_level,

        /// <summary>
        /// Invalid country code
        /// </summary>
        [Description("Tax number country doesn't exist")]
        invalid_tax_number_country,

        /// <summary>
        /// Invalid identification document type
        /// </summary>
        [Description("Identity document type doesn't exist")]
        invalid_identity_document_type,

        /// <summary>
        /// Invalid health plan
        /// </summary>
        [Description("Health plan doesn't exist")]
        invalid_health_plan,

        /// <summary>
        /// Invalid financial entity
        /// </summary>
        [Description("Financial entity doesn't exist")]
        invalid_financial_entity,

        /// <summary>
        /// Invalid patient financial entity configuration
        /// </summary>
        [Description("Only one financial entity can be set as the main one")]
        invalid_financial_entity_configuration,

        /// <summary>
        /// Invalid health plan and financial entity combination
        /// </summary>
        [Description("This health plan cannot be associated with this financial entity")]
        invalid_health_plan_financial_entity_combination,

        /// <summary>
        /// Invalid tax number
        /// </summary>
        [Description("Tax number is not valid for the specified country")]
        invalid_tax_number,

        /// <summary>
        /// Required tax number country
        /// </summary>
        [Description("Tax number country is required")]
        required_tax_number_country,

        /// <summary>
        /// Invalid birth date
        /// </summary>
        [Description("Date of birth cannot be after current date")]
        invalid_date_of_birth,

        /// <summary>
        /// Duplicated tax number
        /// </summary>
        [Description("Tax number is already associated to another patient")]
        duplicated_tax_number,

        /// <summary>
        /// Duplicated identity document number
        /// </summary>
        [Description("Identity document number is already associated to another patient")]
        duplicated_identity_document,

        /// <summary>
        /// Duplicated NHS number
        /// </summary>
        [Description("National health service number is already associated to another patient")]
        duplicated_national_health_service_number,

        /// <summary>
        /// Required process number
        /// </summary>
        [Description("Process number is required")]
        required_process_number,

        /// <summary>
        /// Invalid health plan date
        /// </summary>
        [Description("Health plan start date cannot be after end date")]
        invalid_health_plan_date,

        /// <summary>
        /// Invalid email
        /// </summary>
        [Description("Email address is invalid")]
        invalid_email_address,

        /// <summary>
        /// Invalid zip code
        /// </summary>
        [Description("Postal code is invalid according to the installation settings")]
        invalid_postal_code,

        /// <summary>
        /// Invalid mobile phone
        /// </summary>
        [Description("Mobile phone is invalid according to the installation settings")]
        invalid_mobile_phone,

        /// <summary>
        /// Invalid phone
        /// </summary>
        [Description("Phone is invalid according to the installation settings")]
        invalid_phone,

        /// <summary>
        /// County requires district
        /// </summary>
        [Description("County requires the associated district to be filled")]
        county_requires_district,

        /// <summary>
        /// Parish requires county
        /// </summary>
        [Description("Parish requires the associated county to be filled")]
        parish_requires_county,

        /// <summary>
        /// County does not belong to inddicated district
        /// </summary>
        [Description("County does not belong to the indicated district")]
        county_does_not_belong_to_district,

        /// <summary>
        /// Parish does not belong to indicated county
        /// </summary>
        [Description("Parish does not belong to the indicated county")]
        parish_does_not_belong_to_county,

        /// <summary>
        /// Invalid registration type
        /// </summary>
        [Description("Registration type doesn't exist")]
        invalid_registration_type,

        /// <summary>
        /// Spouse id and spouse name should not both be filled
        /// </summary>
        [Description("Name and identifier of the patient's spouse cannot both be filled")]
        spouse_id_and_name_filled,

        /// <summary>
        /// Father id and father name should not both be filled
        /// </summary>
        [Description("Name and identifier of the patient's father cannot both be filled")]
        father_id_and_name_filled,

        /// <summary>
        /// Mother id and mother name should not both be filled
        /// </summary>
        [Description("Name and identifier of the patient's mother cannot both be filled")]
        mother_id_and_name_filled,

        /// <summary>
        /// Invalid spouse
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_spouse,

        /// <summary>
        /// Invalid father
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_father,

        /// <summary>
        /// Invalid mother
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_mother,

        /// <summary>
        /// Invalid patient spouse configuration
        /// </summary>
        [Description("Patient's spouse is already associated to another patient")]
        spouse_associated_to_another_patient,

        /// <summary>
        /// Father should be male
        /// </summary>
        [Description("Patient's father is not male gender")]
        father_not_male,

        /// <summary>
        /// Father should be born before patient
        /// </summary>
        [Description("Patient's father could not have been born after the patient")]
        father_born_after_patient,

        /// <summary>
        /// Mother should be female
        /// </summary>
        [Description("Patient's mother is not female gender")]
        mother_not_female,

        /// <summary>
        /// Mother should be born before patient
        /// </summary>
        [Description("Patient's mother could not have been born after the patient")]
        mother_born_after_patient,

        /// <summary>
        /// Invalid birth county
        /// </summary>
        [Description("County of birth doesn't exist")]
        invalid_birth_county,

        /// <summary>
        /// Birth county requires birth district
        /// </summary>
        [Description("County of birth requires the associated district of birth to be filled")]
        birth_county_requires_birth_district,

        /// <summary>
        /// Invalid birth parish
        /// </summary>
        [Description("Parish of birth doesn't exist")]
        invalid_birth_parish,

        /// <summary>
        /// Birth parish requires birth county
        /// </summary>
        [Description("Parish of birth requires the associated county of birth to be filled")]
        birth_parish_requires_birth_county,

        /// <summary>
        /// Invalid birth district
        /// </summary>
        [Description("District of birth doesn't exist")]
        invalid_birth_district,

        /// <summary>
        /// Birth county does not belong to indicated birth district
        /// </summary>
        [Description("County of birth does not belong to the indicated district of birth")]
        birth_county_does_not_belong_to_birth_district,

        /// <summary>
        /// Birth parish does not belong to indicated birth county
        /// </summary>
        [Description("Parish of birth does not belong to the indicated county of birth")]
        birth_parish_does_not_belong_to_birth_county,

        /// <summary>
        /// District requires birth country
        /// </summary>
        [Description("District of birth requires the associated country of birth to be filled")]
        birth_district_requires_birth_country,

        /// <summary>
        /// Birth district does not belong to indicated birth country
        /// </summary>
        [Description("District of birth does not belong to the indicated country of birth")]
        birth_district_does_not_belong_to_birth_country,
    }
}
