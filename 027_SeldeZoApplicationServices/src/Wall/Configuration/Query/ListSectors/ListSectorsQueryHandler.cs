/*
 * Validates the list type and the user's access to the organization. It then picks one of three
 * section subqueries by list type, joins it to the organization's organic units and groups the
 * rows into sectors holding their sections. Each failed check returns a single error detail
 * through the Error helper before any connection is made.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors
{
    /// <summary>
    /// Sectors are the organic units of the organization. Their sections are the active inpatient
    /// areas for inpatient lists, the operating block places for operation block lists, and the
    /// unit's places otherwise. Units without sections are left out.
    /// </summary>
    public class ListSectorsQueryHandler : QueryBase, IRequestHandler<ListSectorsQuery, ServiceResponseWithSuccessOrError<List<Sector>, ListSectorsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListSectorsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<Sector>, ListSectorsQueryErrorCode>> Handle(ListSectorsQuery request, CancellationToken cancellationToken)
        {
            // There are two checks here. None is refused by name, and a cast number outside the
            // enum, such as (ListType)99, fails IsDefined and is reported as "99". The list type
            // is checked before access, so a bad type is reported ahead of a bad organization.
            if (request.ListTypeId == ListType.none || !Enum.IsDefined(typeof(ListType), request.ListTypeId))
            {
                return Error(ListSectorsQueryErrorCode.invalid_list_type, request.ListTypeId.ToString());
            }

            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                return Error(ListSectorsQueryErrorCode.invalid_organization, request.OrganizationId.ToString());
            }

            // Each subquery must expose the Pk, Name and PkUnit columns, because the outer query
            // joins on sec.PkUnit and reads sec.Pk and sec.Name. Only these fixed strings are
            // spliced into the SQL text.
            string sections;
            switch (request.ListTypeId)
            {
                case ListType.inpatient:
                    sections = @"SELECT area.Pk, area.Nome Name, area.Pk_unidade_organica PkUnit
                                 FROM ViewCLI_AREAS_INTERNAMENTO area WHERE area.Activa = 1";
                    break;
                case ListType.operation_block:
                    sections = @"SELECT loc.Pk, loc.Nome Name, loc.Pk_unidade_organica PkUnit
                                 FROM ViewORG_LOCAIS_ORGANIZACAO loc WHERE loc.Bloco_operatorio = 1";
                    break;
                // Any defined list type other than inpatient and operation_block takes every place
                // of the unit, with no filter.
                default:
                    sections = @"SELECT loc.Pk, loc.Nome Name, loc.Pk_unidade_organica PkUnit
                                 FROM ViewORG_LOCAIS_ORGANIZACAO loc";
                    break;
            }

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The organization is matched on org.M1SysClKey, not org.Pk. The tuple is filled by
            // column position, so the two Pk columns land in UnitPk and Pk in SELECT order.
            var rows = await connection.QueryAsync<(Guid UnitPk, string UnitName, Guid Pk, string Name)>(
                $@"SELECT unit.Pk, unit.Nome, sec.Pk, sec.Name
                   FROM ViewORG_ESTRUTURA_ORGANICA unit
                   INNER JOIN ViewORG_ORGANIZACOES org ON org.Pk = unit.Pk_organizacao
                   INNER JOIN ({sections}) sec ON sec.PkUnit = unit.Pk
                   WHERE org.M1SysClKey = @organizationId",
                new { organizationId = request.OrganizationId });

            // Rows U1 'Ward' with section s2 'B' and U1 'Ward' with section s1 'A' become one
            // sector Ward whose sections are A, then B. Sectors are sorted by unit name.
            var sectors = rows
                .GroupBy(x => (x.UnitPk, x.UnitName))
                .OrderBy(x => x.Key.UnitName)
                .Select(x => new Sector
                {
                    Pk = x.Key.UnitPk,
                    Name = x.Key.UnitName,
                    Sections = x.OrderBy(s => s.Name).Select(s => new Section { Pk = s.Pk, Name = s.Name }).ToList()
                })
                .ToList();

            return ServiceResponseWithSuccessOrError<List<Sector>, ListSectorsQueryErrorCode>.Success(sectors);
        }

        private static ServiceResponseWithSuccessOrError<List<Sector>, ListSectorsQueryErrorCode> Error(ListSectorsQueryErrorCode code, string value)
        {
            return ServiceResponseWithSuccessOrError<List<Sector>, ListSectorsQueryErrorCode>.Error(new ServiceErrorDetail<ListSectorsQueryErrorCode>(code, value));
        }
    }
}
