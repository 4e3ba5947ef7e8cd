/*
 * Describes changes to one Active Directory entry: ActiveDirectoryId selects the entry and always
 * has a value, while SID, LDAP and Username are optional wrapped values.
 */
using System.Collections.Generic;
using SeldeZo.Domain.Shared.Common;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory
{
    public class UpdateActiveDirectoryConfiguration
    {
        public int ActiveDirectoryId { get; set; }

        public DomainPartialUpdate<string> SID { get; set; }

        public DomainPartialUpdate<string> LDAP { get; set; }

        public DomainPartialUpdate<string> Username { get; set; }
    }
}
