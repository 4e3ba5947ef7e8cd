/*
 * Failure codes for teleconsultation check-in: unknown_error = 0, a missing teleconsultation = 1,
 * a missing payment = 2, or a payment whose state is not valid for check-in = 3. The comma after
 * the last member is allowed in C# and adds no member.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationCheckInErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Payment doesn't exist")]
        invalid_payment,
        [Description("Payment state is not valid for check-in")]
        invalid_payment_state,
    }
}
