/*
 * Parameterless MediatR request for every surgery microbial contamination classification, answered
 * with a name-sorted list in a ServiceResponse.
 */
using MediatR;
using System.Collections.Generic;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryMicrobialContaminationClassification
{
    public class ListSurgeryMicrobialContaminationClassificationQuery : IRequest<ServiceResponse<List<SurgeryMicrobialContaminationClassification>>>
    {

    }
}
