/*
 * Contact types accepted when creating an appointment, numbered 0 to 3. OFFICE is the default
 * value.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum CreateContactType
{
    OFFICE,
    TELECONSULTATION,
    HOME,
    PHONE
}
