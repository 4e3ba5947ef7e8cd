/*
 * MediatR request naming, by integer identifier, the partner organization to delete; its handler
 * returns a plain ServiceResponse with no payload.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.RemovePartnerOrganization
{
    public class RemovePartnerOrganizationCommand : IRequest<ServiceResponse>
    {
        public int PartnerOrganizationId { get; set; }


        public RemovePartnerOrganizationCommand(int partnerOrganizationId)
        {
            PartnerOrganizationId = partnerOrganizationId;
        }
    }
}
