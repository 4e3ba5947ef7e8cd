/*
 * Lists the appointment claim simulation failures; invalid_billing_organization is first, so it is
 * 0 and the default value.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaimForAppointment
{
    public enum SimulateClaimForAppointmentCommandErrorCode
    {
        invalid_billing_organization,
        invalid_appointment,
        error_creating_claim
    }
}
