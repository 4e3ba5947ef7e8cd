/*
 * Request for one page of a patient's issued documents within a date window, on behalf of a
 * calling user. The handler rejects windows where EndDate is before StartDate or spans more than
 * 365 days.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListGenericDocuments
{
    public class ListGenericDocumentsQuery : IRequest<ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>>
    {
        public ListGenericDocumentsQuery(int patientId, DateTime startDate, DateTime endDate, PaginationParameters paginationParameters, long insertUser)
        {
            PatientId = patientId;
            InsertUser = insertUser;
            StartDate = startDate;
            PaginationParameters = paginationParameters;
            EndDate = endDate;
        }

        public int PatientId { get; private set; }

        public DateTime StartDate { get; private set; }

        public DateTime EndDate { get; private set; }

        public PaginationParameters PaginationParameters { get; }

        /// <summary>
        /// Unlike the other properties, this one has a public setter, so it can be replaced after
        /// construction.
        /// </summary>
        public long InsertUser { get; set; }
    }
}
