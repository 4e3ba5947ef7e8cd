/*
 * Declares the asynchronous contract for exchanging anatomic pathology data with an outside
 * service: sending one requisition, fetching exam results for a list of external identifiers, and
 * listing the results that are available. Each call returns a response that is generic over a
 * success model and that call's own error enum.
 */
using API.Services.Responses;
using SeldeZo.Domain.AnatomicPathology.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.AnatomicPathology.Infrastructure
{
    public interface IAnatomicPathologyService
    {
        Task<ServiceResponseWithSuccessOrError<AnatomicPathologyRequisitionResponse, AnatomicPathologyRequisitionResponseError>> SendAnatomicPathologyRequisitionAsync(AnatomicPathologyRequisition pathologicAnatomy);
        Task<ServiceResponseWithSuccessOrError<AnatomicPathologyExamResultResponse, AnatomicPathologyExamResultResponseError>> GetAnatomicPathologyExamResultsAsync(List<string> externalIdentifiers);
        Task<ServiceResponseWithSuccessOrError<AnatomicPathologyAvailableExamResultsResponse, AnatomicPathologyAvailableExamResultResponseError>> GetAnatomicPathologyAvailableExamResultsAsync();
    }
}
