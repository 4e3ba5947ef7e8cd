/*
 * Lists an organization's organic units, each with its specialties, from one SQL query.
 * Dapper.SqlBuilder fills the where placeholder with the organization filter, and multi-mapping
 * splits each row into a unit and a specialty. A dictionary keyed by unit id then folds the rows,
 * so each unit appears once with all its specialties.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties
{
    public class ListOrganicUnitSpecialtiesQueryHandler : QueryBase, IRequestHandler<ListOrganicUnitSpecialtiesQuery, ServiceResponse<List<OrganicUnitSpecialties>>>
    {
        public ListOrganicUnitSpecialtiesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<OrganicUnitSpecialties>>> Handle(ListOrganicUnitSpecialtiesQuery request, CancellationToken cancellationToken)
        {
            const string rawSql = @"SELECT oeo.M1SysClKey AS Id,
       oeo.Nome       AS Name,
       se.M1SysClKey  AS SpecialtyId,
       se.Nome        AS SpecialtyName
FROM ViewORG_ESTRUTURA_ORGANICA oeo
         INNER JOIN ViewORG_ORGANIZACOES oo ON oeo.Pk_organizacao = oo.Pk
         INNER JOIN M1ORGANIZATION.ViewOrganicUnitSpecialty ous ON oeo.M1SysClKey = ous.PkOrganicUnit
         INNER JOIN ViewSTD_ESPECIALIDADES se ON ous.PkSpecialty = se.M1SysClKey
/**where**/
ORDER BY oeo.Nome, se.Nome";

            using var connection = new SqlConnection(GarvaTecConnectionString);
            var builder = new SqlBuilder();
            var template = builder.AddTemplate(rawSql);

            builder.Where("oo.M1SysClkey = @organizationId", new { organizationId = request.OrganizationId });
            // Columns from SpecialtyId onward fill the private Specialty class, and the rest fill
            // the unit. The mapped list that Dapper returns repeats units and is dropped, so this
            // dictionary holds the result.
            var organicUnitDictionary = new Dictionary<int, OrganicUnitSpecialties>();
            (await connection.QueryAsync<OrganicUnitSpecialties, Specialty, OrganicUnitSpecialties>(
                template.RawSql,
                (organicUnit, specialty) =>
                {
                    // Rows arrive one per unit and specialty pair. Given rows (unit 5, specialty
                    // 10), (unit 5, specialty 11) and (unit 7, specialty 10), the first row stores
                    // unit 5 and the second only adds specialty 11 to it. Unit 5 ends with two
                    // specialties and unit 7 with one.
                    if (!organicUnitDictionary.TryGetValue(organicUnit.Id, out var organicUnitInDictionary))
                    {
                        organicUnitInDictionary = organicUnit;
                        organicUnitInDictionary.Specialties = new List<ListOrganicUnitSpecialties.Specialty>();
                        organicUnitDictionary.Add(organicUnitInDictionary.Id, organicUnitInDictionary);
                    }

                    organicUnitInDictionary.Specialties.Add(new ListOrganicUnitSpecialties.Specialty(specialty.SpecialtyId, specialty.SpecialtyName));
                    return organicUnitInDictionary;
                }, template.Parameters, splitOn: "SpecialtyId")).ToList();

            return ServiceResponse<List<OrganicUnitSpecialties>>.Success(organicUnitDictionary.Values.ToList());
        }

        private class Specialty
        {
            public int SpecialtyId { get; set; }
            public string SpecialtyName { get; set; }
        }
    }
}
