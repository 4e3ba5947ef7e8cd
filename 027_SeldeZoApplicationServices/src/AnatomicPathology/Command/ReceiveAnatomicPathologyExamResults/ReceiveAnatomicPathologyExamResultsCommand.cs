/*
 * MediatR request that triggers processing of received anatomic pathology results in batches. It
 * answers with either nothing or an error coded by
 * ReceiveAnatomicPathologyExamResultsCommandErrorCode.
 */
using MediatR;
using SeldeZo.Domain.Shared.Common.Models;

using API.Services.Responses;

namespace SeldeZo.Application.Services.AnatomicPathology.Command.ReceiveAnatomicPathologyExamResults
{
    public class ReceiveAnatomicPathologyExamResultsCommand : IRequest<ServiceResponseWithVoidOrError<ReceiveAnatomicPathologyExamResultsCommandErrorCode>>
    {
          /// <summary>
          /// The batch size has no default here, so every caller must choose one.
          /// </summary>
          public ReceiveAnatomicPathologyExamResultsCommand(int batchSize)
          {
              this.BatchSize = batchSize;
          }

        public int BatchSize { get; set; }
    
    }

}
