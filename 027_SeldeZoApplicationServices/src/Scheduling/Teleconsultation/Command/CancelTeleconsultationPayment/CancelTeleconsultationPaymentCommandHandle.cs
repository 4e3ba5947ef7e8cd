/*
 * Cancels a teleconsultation payment. It loads the payment by id, calls Cancel on the entity, then
 * commits the unit of work. A missing payment returns an error message and nothing is committed.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationPayment
{
    public class CancelTeleconsultationPaymentCommandHandle : IRequestHandler<CancelTeleconsultationPaymentCommand, ServiceResponse>
    {
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly IUnitOfWork unitOfWork;

        public CancelTeleconsultationPaymentCommandHandle(
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            IUnitOfWork unitOfWork)
        {
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(CancelTeleconsultationPaymentCommand request, CancellationToken cancellationToken)
        {
            var teleconsultationPayment = await teleconsultationPaymentRepository.GetByIdAsync(request.TeleconsultationPaymentId);
            if (teleconsultationPayment == null)
            {
                // For id 15 the message reads "Teleconsultation payment 15 not found"; returning
                // here skips the commit.
                return ServiceResponse.Error($"Teleconsultation payment {request.TeleconsultationPaymentId} not found");
            }

            // Cancel only changes the loaded entity. The change is saved by the CommitAsync that
            // follows, so both calls must run in this order.
            teleconsultationPayment.Cancel();

            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
