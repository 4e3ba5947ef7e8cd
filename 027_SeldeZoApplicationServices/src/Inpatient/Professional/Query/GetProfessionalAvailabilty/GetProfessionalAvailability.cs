/*
 * Two availability states with explicit values 0 and 1, so their stored numbers stay the same even
 * if the members are reordered.
 */
namespace SeldeZo.Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty
{
    public enum GetProfessionalAvailability
    {
        Available = 0,
        Unavailable = 1
    }
}
