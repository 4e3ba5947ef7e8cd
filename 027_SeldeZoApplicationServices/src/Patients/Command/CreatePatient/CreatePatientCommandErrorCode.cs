/*
 * Failure codes for patient creation, covering the organization and process number, nationality
 * and address, tax and contact data, health plans, family links, occupational healthcare
 * references and place of birth; numbers follow declaration order, from unknown_error at 0 to the
 * last member at 61.
 */
namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public enum CreatePatientCommandErrorCode
    {
        // Generic error
        unknown_error,
        /// <summary>
        /// The duplicated_ codes for the process number, tax number, identity document and national
        /// health service number sit at 1, 19, 20 and 21, not side by side.
        /// </summary>
        duplicated_process_number,
        invalid_organization,
        invalid_nationality,
        invalid_country_of_birth,
        invalid_marital_status,
        invalid_education_level,
        invalid_county,
        invalid_parish,
        invalid_district,
        invalid_tax_number_country,
        invalid_identity_document_type,
        invalid_health_plan,
        invalid_financial_entity,
        invalid_financial_entity_configuration,
        invalid_health_plan_financial_entity_combination,
        invalid_tax_number,
        required_tax_number_country,
        invalid_date_of_birth,
        duplicated_tax_number,
        duplicated_identity_document,
        duplicated_national_health_service_number,
        required_process_number,
        invalid_health_plan_date,
        invalid_email_address,
        invalid_postal_code,
        invalid_mobile_phone,
        invalid_phone,
        /// <summary>
        /// County, parish and district each get a missing-parent code and a not-belonging code, at
        /// values 28 to 31.
        /// </summary>
        county_requires_district,
        parish_does_not_belong_to_county,
        parish_requires_county,
        county_does_not_belong_to_district,
        invalid_registration_type,
        /// <summary>
        /// Each of the three _id_and_name_filled codes is named for a relative given both by id and
        /// by name.
        /// </summary>
        spouse_id_and_name_filled,
        father_id_and_name_filled,
        mother_id_and_name_filled,
        invalid_spouse,
        invalid_father,
        invalid_mother,
        spouse_associated_to_another_patient,
        /// <summary>
        /// Father and mother each get a sex check and a born-after-patient check, at values 40 to
        /// 43.
        /// </summary>
        father_not_male,
        father_born_after_patient,
        mother_not_female,
        mother_born_after_patient,
        /// <summary>
        /// The nine invalid_occupational_healthcare_ codes, values 44 to 52, each cover one
        /// occupational reference, from company to exam local.
        /// </summary>
        invalid_occupational_healthcare_company,
        invalid_occupational_healthcare_cost_center,
        invalid_occupational_healthcare_establishment,
        invalid_occupational_healthcare_professional_state,
        invalid_occupational_healthcare_professional_occupation,
        invalid_occupational_healthcare_professional_category,
        invalid_occupational_healthcare_work_local,
        invalid_occupational_healthcare_consultation_local,
        invalid_occupational_healthcare_exam_local,
        /// <summary>
        /// The birth place codes follow the residence ones and add a country above the district,
        /// closing the enum at birth_district_does_not_belong_to_birth_country, 61.
        /// </summary>
        invalid_birth_county,
        birth_county_requires_birth_district,
        invalid_birth_parish,
        birth_parish_requires_birth_county,
        invalid_birth_district,
        birth_county_does_not_belong_to_birth_district,
        birth_parish_does_not_belong_to_birth_county,
        birth_district_requires_birth_country,
        birth_district_does_not_belong_to_birth_country
    }
}
