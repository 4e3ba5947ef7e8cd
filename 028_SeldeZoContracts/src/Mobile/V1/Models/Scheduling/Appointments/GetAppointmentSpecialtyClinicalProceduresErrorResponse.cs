using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for reading the clinical procedures of an appointment's specialty.
    /// </summary>
    public class GetAppointmentSpecialtyClinicalProceduresErrorResponse : ErrorResponse<GetAppointmentSpecialtyClinicalProceduresErrorCode>
    {
        public GetAppointmentSpecialtyClinicalProceduresErrorResponse(string message, params ErrorDetail<GetAppointmentSpecialtyClinicalProceduresErrorCode>[] details)
            : base(message, details) { }
    }
}
