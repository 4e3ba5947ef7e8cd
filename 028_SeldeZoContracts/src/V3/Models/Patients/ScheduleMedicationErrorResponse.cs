using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Error body for scheduling a medication, carrying a message and coded details.
    /// </summary>
    public class ScheduleMedicationErrorResponse : ErrorResponse<ScheduleMedicationErrorCode>
    {
        public ScheduleMedicationErrorResponse(string message, params ErrorDetail<ScheduleMedicationErrorCode>[] details)
            : base(message, details)
        {

        }
    }

    /// <summary>
    /// NotFound is the only specific failure; everything else is Generic.
    /// </summary>
    public enum ScheduleMedicationErrorCode
    {
        Generic,
        NotFound,
    }
}
