/*
 * Three codes numbered 0 to 2; the trailing comma after invalid_payment_state is legal C# and adds
 * no member.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInTeleconsultation
{
    public enum CheckInTeleconsultationCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_payment,
        invalid_payment_state,

    }
}
