/*
 * Answers ListClinicalProcedureClassificationsQuery by reading the classifications flagged active
 * for search from a view. Each row is mapped into a ClinicalProcedureClassification, and the list
 * is returned sorted by name.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureClassifications;
public class ListClinicalProcedureClassificationsQueryHandler : QueryBase,
    IRequestHandler<ListClinicalProcedureClassificationsQuery, ServiceResponseWithSuccess<List<ClinicalProcedureClassification>>>
{
    public ListClinicalProcedureClassificationsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(
        connectionStrings)
    {
    }

    public async Task<ServiceResponseWithSuccess<List<ClinicalProcedureClassification>>> Handle(
        ListClinicalProcedureClassificationsQuery request,
        CancellationToken cancellationToken)
    {
        await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
        // Rows are read into a value tuple, which Dapper fills by column position, so the select
        // order Pk then Nome has to match the tuple. Only rows with Activa_para_pesquisa = 1 are
        // kept.
        var dbList = (await connection
                      .QueryAsync<(int Pk, string Nome)>(
                          @"select Pk, Nome from ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS where Activa_para_pesquisa = 1"))
            .ToList();
        // The internal Pk becomes the public Id here, whereas the anesthesia type and organic unit
        // lists expose M1SysClKey.
        var list = dbList.Select(x => new ClinicalProcedureClassification { Id = x.Pk, Name = x.Nome })
                         .OrderBy(x => x.Name).ToList();

        return ServiceResponseWithSuccess<List<ClinicalProcedureClassification>>.Success(list);
    }
}
