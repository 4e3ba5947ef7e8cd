/*
 * Captures a teleconsultation payment. The handler loads the payment by id and returns an error
 * response naming that id when none exists. Otherwise it asks the payments service to set the
 * payment's confirmation, commits the unit of work, and reports success. Because the commit comes
 * only after SetConfirmation, a missing payment writes nothing, and the confirmation step's
 * pending changes are saved in one commit.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CaptureTeleconsultationPayment
{
    public class CaptureTeleconsultationPaymentCommandHandle: IRequestHandler<CaptureTeleconsultationPaymentCommand, ServiceResponse>
    {
        private readonly ITeleconsultationPaymentsService _teleconsultationPaymentsService;
        private readonly ITeleconsultationPaymentRepository _teleconsultationPaymentRepository;
        private readonly IUnitOfWork _unitOfWork;

        public CaptureTeleconsultationPaymentCommandHandle(
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            IUnitOfWork unitOfWork)
        {
            _teleconsultationPaymentsService = teleconsultationPaymentsService;
            _teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            _unitOfWork = unitOfWork;
        }
        public async Task<ServiceResponse> Handle(CaptureTeleconsultationPaymentCommand request, CancellationToken cancellationToken)
        {

            var teleconsultationPayment = await _teleconsultationPaymentRepository.GetByIdAsync(request.TeleconsultationPaymentId); ;
            // A missing payment ends the request here, before any service call or commit, so no
            // state changes are saved.
            if (teleconsultationPayment == null)
            {
                return ServiceResponse.Error($"Teleconsultation payment {request.TeleconsultationPaymentId} not found");
            }

            await _teleconsultationPaymentsService.SetConfirmation(teleconsultationPayment);

            // If SetConfirmation throws, this commit is never reached and the request fails with
            // the exception rather than with an error response.
            await _unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
