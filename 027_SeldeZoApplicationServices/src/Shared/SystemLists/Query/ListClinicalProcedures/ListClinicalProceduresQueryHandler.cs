/*
 * Lists the clinical procedures of one classification, sorted by name. The classification is
 * checked through IValidationOfExistenceService first, so the procedures query runs only for a
 * classification that exists. The rows are read from ViewCLI_ACTOS_CLINICOS with Dapper over
 * QueryBase's connection string.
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
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
public class ListClinicalProceduresQueryHandler : QueryBase,
    IRequestHandler<ListClinicalProceduresQuery, ServiceResponseWithSuccessOrError<List<ClinicalProcedure>, ListClinicalProceduresQueryErrorCode>>
{
    private readonly IValidationOfExistenceService validationOfExistenceService;

    public ListClinicalProceduresQueryHandler(IOptions<ConnectionStrings> connectionStrings,
                                              IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
    {
        this.validationOfExistenceService = validationOfExistenceService;
    }

    /// <summary>
    /// An unknown classification gets invalid_classification instead of an empty list.
    /// </summary>
    public async Task<ServiceResponseWithSuccessOrError<List<ClinicalProcedure>, ListClinicalProceduresQueryErrorCode>> Handle(
        ListClinicalProceduresQuery request,
        CancellationToken cancellationToken)
    {
        if (!await validationOfExistenceService.ClinicalProcedureClassificationExistsAsync(request.ClinicalProcedureClassificationId))
        {
            return ServiceResponseWithSuccessOrError<List<ClinicalProcedure>, ListClinicalProceduresQueryErrorCode>.Error(
                $"Clinical procedure classification '{request.ClinicalProcedureClassificationId}' doesn't exist",
                new ServiceErrorDetail<ListClinicalProceduresQueryErrorCode>(ListClinicalProceduresQueryErrorCode.invalid_classification,
                                                                             request.ClinicalProcedureClassificationId.ToString()));
        }

        // Opened only after the classification check passes, and disposed when Handle returns.
        await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
        // The aliases map M1SysClKey, Nome, Codigo and K onto the ClinicalProcedure properties Id,
        // Name, Code and KValue, which Dapper matches by name.
        const string sqlCommand = @"SELECT M1SysClKey AS Id, Nome AS Name, Codigo AS Code, K AS KValue
                                    FROM ViewCLI_ACTOS_CLINICOS
                                    WHERE Pk_classificacao = @clinicalProcedureClassificationId";
        // Sorting happens in memory with OrderBy on Name, using the default culture-sensitive
        // string comparison. A classification that exists but has no procedures returns an empty
        // list as a success.
        var list = (await connection.QueryAsync<ClinicalProcedure>(sqlCommand,
                       new { clinicalProcedureClassificationId = request.ClinicalProcedureClassificationId }))
                   .OrderBy(x => x.Name).ToList();

        return ServiceResponseWithSuccessOrError<List<ClinicalProcedure>, ListClinicalProceduresQueryErrorCode>.Success(list);
    }
}
