/*
 * Failure codes for simulating a claim for an appointment, separating a missing appointment (1) or
 * billing organization (2) from an error while creating the claim (3).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Billing.Claims
{
    public enum SimulateClaimForAppointmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Billing organization doesn't exist")]
        invalid_billing_organization,
        [Description("An error occurred while attempting to create the claim")]
        error_creating_claim
    }
}
