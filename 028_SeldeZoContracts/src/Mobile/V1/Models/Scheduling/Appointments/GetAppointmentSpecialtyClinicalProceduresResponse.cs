using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the clinical procedures of an appointment's specialty; message defaults to null, so callers may pass only the model.
    /// </summary>
    public class GetAppointmentSpecialtyClinicalProceduresResponse : SuccessResponse<AppointmentAssociatedSpecialtyClinicalProcedures>
    {
        public GetAppointmentSpecialtyClinicalProceduresResponse(AppointmentAssociatedSpecialtyClinicalProcedures model, string message = null)
            : base(model, message) { }
    }
}
