/*
 * Stores a rating or an opinion from an external contact who holds a shared internment's pairing
 * code. The handler validates the request and resolves the pairing code through the external
 * contact repository. It then attaches a new evaluation to that contact and commits through the
 * unit of work. Exactly one of a rating from 1 to 5 or a non-empty opinion is accepted.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.RateSharedInternment
{
    public class RateSharedInternementCommandHandler : IRequestHandler<RateSharedInternmentCommand, ServiceResponse>
    {
        private IInpatientEpisodeExternalContactRepository externalContactRepository;
        private IUnitOfWork unitOfWork;


        public RateSharedInternementCommandHandler( IInpatientEpisodeExternalContactRepository externalContactRepository, IUnitOfWork unitOfWork)
        {
            this.externalContactRepository = externalContactRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(RateSharedInternmentCommand request, CancellationToken cancellationToken)
        { 

            // This literal code is rejected before any repository call, with the same error as an
            // unknown code.
            if (request.PairingCode == "INVALID_CODE")
            {
                return ServiceResponse.Error("Invalid pairing code",
                    new ServiceErrorDetail(RateSharedInternmentErrorCode.invalid_pairing_code));
            }


           
            // A request that carries both a rating and a non-empty opinion is refused as
            // invalid_rating.
            if (request.RatingValue != null && (!string.IsNullOrEmpty(request.Opinion)) )
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RateSharedInternmentErrorCode.invalid_rating));
            }
            // The range is inclusive: 0 and 6 are rejected, while 1 and 5 pass.
            if (request.RatingValue != null && (request.RatingValue < 1 || request.RatingValue > 5))
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RateSharedInternmentErrorCode.invalid_rating_value));
            }

            var pairingCode = await this.externalContactRepository.GetByPairingCodeAsync(request.PairingCode);

            // A code with no matching contact gets the same invalid_pairing_code response as the
            // literal above.
            if (pairingCode == null)
            {
                return ServiceResponse.Error("Invalid pairing code", new ServiceErrorDetail(RateSharedInternmentErrorCode.invalid_pairing_code));
            }

            InpatientEpisodeExternalContactEvaluation evaluation = null;

            if (request.RatingValue != null)
            {
                evaluation = new InpatientEpisodeExternalContactEvaluation(request.RatingValue.Value);
            }
            else if (!string.IsNullOrEmpty(request.Opinion))
            {
               evaluation = new InpatientEpisodeExternalContactEvaluation(request.Opinion); ;
            }
            else
            {
                // This branch is reached only when neither a rating nor an opinion was sent,
                // because the mixed case was already refused above.
                return ServiceResponse.Error(new ServiceErrorDetail(RateSharedInternmentErrorCode.invalid_rating));
            }

            // The evaluation joins the tracked contact and is saved only by the CommitAsync call
            // that follows.
            pairingCode.AddEvaluation(evaluation);

            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success(null);
        }
    }
}
