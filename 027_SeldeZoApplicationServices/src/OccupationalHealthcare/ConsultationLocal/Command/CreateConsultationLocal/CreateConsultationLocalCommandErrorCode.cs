/*
 * Failure codes for creating a consultation local: a duplicated code, or a missing organization,
 * organic unit or parent local; numbering runs in order across both lines, 0 to 3.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ConsultationLocal.Command.CreateConsultationLocal
{
    public enum CreateConsultationLocalCommandErrorCode
    {
        duplicated_code, organization_not_found, organicUnit_not_found,
        parentLocal_not_found
    }
}
