/*
 * Single failure code for establishment creation when the organization is not found.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateEstablishment
{
    public enum CreateEstablishmentCommandErrorCode
    {
        organization_not_found
    }

   
}
