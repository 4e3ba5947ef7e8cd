/*
 * Declares the row for one organization information entry, which may sit under another entry
 * through ParentId. Also declares the query that asks for all entries of one organization.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation
{
    public class ListOrganizationInformation
    {
        public int Id { get; set;  }
        public string Name { get; set; }

        public string Description { get; set;  }

        public int Order { get; set; }

        /// <summary>
        /// Null for a top-level entry. Rows are returned flat, with no nesting.
        /// </summary>
        public int? ParentId { get; set; }
    }
    public class ListOrganizationInformationQuery : IRequest<ServiceResponse<List<ListOrganizationInformation>>>
    {
        public int OrganizationId { get; }

        public ListOrganizationInformationQuery(int organizationId)
        {
            OrganizationId = organizationId;
        }
    }
}
