/*
 * Error codes for listing appointments in a date range: unknown_error 0, a date-order rejection 1,
 * and a patient access refusal 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum ListAppointmentsBetweenDatesErrorCode
{
    [Description("Unknown error")]
    unknown_error,
    [Description("The end date must be greater than or equal to the start date")]
    end_date_after_start_date,
    [Description("The user does not have permission to access the patient")]
    invalid_patient
}
