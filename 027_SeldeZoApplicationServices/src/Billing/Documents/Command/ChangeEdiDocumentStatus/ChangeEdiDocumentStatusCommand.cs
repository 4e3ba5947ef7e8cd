/*
 * Carries the inputs for changing the status of one EDI billing document through MediatR, answered
 * by a ServiceResponse. The constructor fills every value. Only UserId can be set again after
 * construction, and only from inside this assembly because its setter is internal.
 */
using API.Services.Responses;
using SeldeZo.Domain.Billing.Documents;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Billing.Documents.Command.ChangeEdiDocumentStatus
{
    public class ChangeEdiDocumentStatusCommand: IRequest<ServiceResponse>
    {
        public ChangeEdiDocumentStatusCommand(Guid documentId, BillingDocumentType documentType, string documentStatus, string documentStatusMessage, long userId)
        {
            this.DocumentId = documentId;
            this.DocumentType = documentType;
            this.DocumentStatus = documentStatus;
            this.DocumentStatusMessage = documentStatusMessage;
            this.UserId = userId;
        }

        public Guid DocumentId { get;  }
        public BillingDocumentType DocumentType { get;  }
        public string DocumentStatus { get;  }
        public string DocumentStatusMessage { get; }
        public long UserId { get; internal set; }
    }
}
