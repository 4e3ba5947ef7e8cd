/*
 * MediatR request carrying the code and name of a new partner organization; its handler answers
 * with a ServiceResponse wrapping the new integer identifier.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.AddPartnerOrganization
{
    public class AddPartnerOrganizationCommand : IRequest<ServiceResponse<int>>
    {
        public AddPartnerOrganizationCommand(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public string Code { get; set; }
        public string Name { get; set; }
    }
}
