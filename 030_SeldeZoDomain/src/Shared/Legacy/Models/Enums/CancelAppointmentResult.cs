/*
 * Outcome of cancelling an appointment, returned by UnscheduleAppointmentAsync. Success is 0, the
 * middle members name blocking conditions, and UnknownError covers the rest.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum CancelAppointmentResult
    {
        Success=0,
        AppointmentPresenceStateDoestNotAllowCancellation,
        CancelationMaximumTimeHasBeenExceeded,
        AppointmentHasAlreadyBeenBilled,
        AppointmentNursingPlanificationHasAlreadyBeenPerformed,
        UnknownError
    }
}
