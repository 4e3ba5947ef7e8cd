/*
 * Request that asks for one page of a patient's clinical documents within a clinical episode. It
 * carries the patient id, the episode identifier string, the paging settings and the calling
 * user's id, which is used for access checks. All values are set once in the constructor, and the
 * public properties cannot be changed afterwards.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListClinicalDocuments
{
    public class ListClinicalDocumentsQuery : IRequest<ServiceResponseWithSuccessOrError<PagedModel<ListClinicalDocuments>, ListClinicalDocumentsQueryErrorCode>>
    {
        public ListClinicalDocumentsQuery(int patientId, string clinicalEpisodeId, PaginationParameters paginationParameters, long insertUser)
        {
            PatientId = patientId;
            ClinicalEpisodeId = clinicalEpisodeId; 
            PaginationParameters = paginationParameters; 
            InsertUser = insertUser;
        }

        public int PatientId { get; private set; }

        public string ClinicalEpisodeId { get; private set; }


        /// <summary>
        /// Has no setter at all, so it can only be assigned in the constructor.
        /// </summary>
        public PaginationParameters PaginationParameters { get;  }

        public long InsertUser { get; private set; }
    }
}
