/*
 * Carries a request to list one patient's billing documents of one type issued within a date
 * range, plus the requesting user. The handler checks the dates and the user's access to the
 * patient before querying. BillingDocumentType and EndDate keep public setters.
 */
using API.Services.Responses;
using SeldeZo.Domain.Billing.Documents;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Billing.Documents.Query.ListDocument
{
    public class ListDocumentQuery : IRequest<ServiceResponseWithSuccessOrError<List<BillingDocumentResult>, ListDocumentQueryErrorCode>>
    {
        public ListDocumentQuery(int patientId, BillingPatientDocumentType billingDocumentType, System.DateTime startDate, System.DateTime endDate, long userId)
        {
            this.PatientId = patientId;
            this.BillingDocumentType = billingDocumentType;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.UserId = userId;
        }

        public int PatientId { get; }
        public BillingPatientDocumentType BillingDocumentType { get; set; }
        public System.DateTime StartDate { get; }
        public System.DateTime EndDate { get; set; }
        public long UserId { get; }
    }
}
