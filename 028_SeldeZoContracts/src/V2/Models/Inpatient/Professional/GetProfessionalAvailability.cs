/*
 * The two availability states a professional can have: Available (0) and Unavailable (1).
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum GetProfessionalAvailability
{
    Available,
    Unavailable,
}
