/*
 * Defines the MediatR request for the clinical procedures of one classification, made by an
 * authenticated user. Its response carries either the list or a
 * ListClinicalProceduresQueryErrorCode. The procedure item holds a code, a K value, an optional
 * laterality and a main flag.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
public class ListClinicalProceduresQuery : IRequest<ServiceResponseWithSuccessOrError<List<ClinicalProcedure>, ListClinicalProceduresQueryErrorCode>>
{
    public ListClinicalProceduresQuery(int clinicalProcedureClassificationId, long authenticatedUserId)
    {
        ClinicalProcedureClassificationId = clinicalProcedureClassificationId;
        AuthenticatedUserId = authenticatedUserId;
    }

    public int ClinicalProcedureClassificationId { get; }
    public long AuthenticatedUserId { get; }
}

public class ClinicalProcedure
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public decimal KValue { get; set; }
    /// <summary>
    /// Null when a procedure has no laterality. It is a short here, while Laterality.Id is a byte.
    /// </summary>
    public short? LateralityId { get; set; }
    public bool IsMain { get; set; }
}
