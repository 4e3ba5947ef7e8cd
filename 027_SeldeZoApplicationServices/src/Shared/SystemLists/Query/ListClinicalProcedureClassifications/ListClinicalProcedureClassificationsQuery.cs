/*
 * Defines the MediatR request for clinical procedure classifications, carrying the authenticated
 * user's id, and the id-and-name item returned in a list wrapped by ServiceResponseWithSuccess.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureClassifications;
public class ListClinicalProcedureClassificationsQuery : IRequest<ServiceResponseWithSuccess<List<ClinicalProcedureClassification>>>
{
    public ListClinicalProcedureClassificationsQuery(long authenticatedUserId)
    {
        AuthenticatedUserId = authenticatedUserId;
    }

    public long AuthenticatedUserId { get; }
}

public class ClinicalProcedureClassification
{
    public int Id { get; set; }
    public string Name { get; set; }
}
