/*
 * Failure codes for issuing a kiosk ticket, one for each lookup that can miss: ticket system,
 * serie, patient, organization and appointment. unknown_error is 5, so the default 0 is
 * invalid_ticket_system.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Kiosk;

public enum CreateTicketErrorCode
{
    [Description("Ticket system not found")]
    invalid_ticket_system,
    [Description("Ticket serie not found")]
    invalid_ticket_serie,
    [Description("Patient not found")]
    invalid_patient,
    [Description("Organization not found")]
    invalid_organization,
    [Description("Appointment not found")]
    invalid_appointment,
    [Description("Unknown error")]
    unknown_error,
}
