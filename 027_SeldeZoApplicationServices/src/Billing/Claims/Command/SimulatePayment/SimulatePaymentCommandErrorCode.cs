/*
 * Lists the payment simulation failures; all four members are lookup failures with no generic
 * member, so the default is invalid_app_user.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulatePayment
{
    public enum SimulatePaymentCommandErrorCode
    {
        invalid_app_user,
        invalid_waiting_room,
        invalid_clinical_procedure,
        invalid_health_plan
    }
}
