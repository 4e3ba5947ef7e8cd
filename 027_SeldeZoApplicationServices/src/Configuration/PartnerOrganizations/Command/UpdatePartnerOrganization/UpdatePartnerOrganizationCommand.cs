/*
 * MediatR request for a partial update of a partner organization. Code and Name are
 * DomainPartialUpdate wrappers: a null wrapper leaves that field as it is, while a present wrapper
 * carries the replacement in ModifiedValue. This is how both the handler and the validator read
 * them, so either field can be changed alone.
 */
using API.Services.Responses;
using API.UnitOfWork;
using FluentValidation;
using MediatR;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.UpdatePartnerOrganization
{
    public class UpdatePartnerOrganizationCommand : IRequest<ServiceResponse>
    {
        public UpdatePartnerOrganizationCommand(int partnerOrganizationId, DomainPartialUpdate<string> code, DomainPartialUpdate<string> name)
        {
            PartnerOrganizationId = partnerOrganizationId;
            Code = code;
            Name = name;
        }

        public int PartnerOrganizationId { get; set; }
        public DomainPartialUpdate<string> Code { get; set; }
        public DomainPartialUpdate<string> Name { get; set; }
    }
}
