/*
 * Two availability states. Available is 0 and so is the default.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
	public enum GetProfessionalAvailability
	{
		Available,
		Unavailable
	}
}
