/*
 * MediatR request that asks for pending anatomic pathology requisitions to be sent out. Its only
 * input is how many are taken in one run.
 */
using MediatR;
using SeldeZo.Domain.Shared.Common.Models;

using API.Services.Responses;

namespace SeldeZo.Application.Services.AnatomicPathology.Command.SendAnatomicPathologyExamRequisition
{
    public class SendAnatomicPathologyExamRequisitionCommand : IRequest<ServiceResponseWithVoidOrError<SendAnatomicPathologyExamRequisitionCommandErrorCode>>
    {
        /// <summary>
        /// With no argument the batch size is 100, and the handler passes it to GetAllPending as
        /// the limit.
        /// </summary>
        public  SendAnatomicPathologyExamRequisitionCommand(int batchSize = 100)
        {
            this.BatchSize = batchSize;
        }
        
        public int BatchSize { get; }


    }
    
    
}
