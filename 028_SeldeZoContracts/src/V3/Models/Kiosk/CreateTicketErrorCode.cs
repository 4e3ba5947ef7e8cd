/*
 * Kiosk ticket creation failures. unknown_error is last at 5, so 0, the default, means
 * invalid_ticket_system.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    public enum CreateTicketErrorCode
    {
        [Description("Ticket system not found")]
        invalid_ticket_system,
        /// <summary>
        /// Values 1 to 4 cover a series, patient, organization or appointment that wasn't found.
        /// </summary>
        [Description("Ticket serie not found")]
        invalid_ticket_serie,
        [Description("Patient not found")]
        invalid_patient,
        [Description("Organization not found")]
        invalid_organization,
        [Description("Appointment not found")]
        invalid_appointment,
        [Description("Unknown error")]
        unknown_error
    }
}
