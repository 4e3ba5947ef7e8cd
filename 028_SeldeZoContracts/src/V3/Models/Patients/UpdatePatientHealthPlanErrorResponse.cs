using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Error body for editing a patient's health plan, carrying a message and any number of coded
    /// details.
    /// </summary>
    public class UpdatePatientHealthPlanErrorResponse : ErrorResponse<UpdatePatientHealthPlanErrorCode>
    {
        public UpdatePatientHealthPlanErrorResponse(string message, params ErrorDetail<UpdatePatientHealthPlanErrorCode>[] details)
            : base(message, details)
        {

        }
    }


    /// <summary>
    /// This set matches the add codes but has no HealthPlanIsInactive; the implicit numbering still
    /// lines up with the add codes up to BeneficiaryNumberInvalid.
    /// </summary>
    public enum UpdatePatientHealthPlanErrorCode
    {
        Generic,
        NotFound,
        StartDateCannotBeGreaterThanTodayDate,
        StartDateCannotBeLessThanHealthPlanStartDate,
        EndDateCannotBeLessThanHealthPlanStartDate,
        BeneficiaryNumberAlreadyExists,
        BeneficiaryNumberInvalid
    }
}
