/*
 * Removes one clinical procedure from a surgery episode through the legacy service. Handle fetches
 * the episode's surgery clinical acts, picks the one whose Id equals SurgeryClinicalProcedureId,
 * and deletes it by its Pk. A failed fetch, an unknown id and a false delete result each return
 * their own error code.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RemoveSurgeryClinicalProcedure
{
    public class RemoveSurgeryClinicalProcedureCommandHandler
        : IRequestHandler<RemoveSurgeryClinicalProcedureCommand, ServiceResponse>
    {
        private readonly ILegacyService legacyService;

        public RemoveSurgeryClinicalProcedureCommandHandler(ILegacyService legacyService)
        {
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse> Handle(RemoveSurgeryClinicalProcedureCommand request, CancellationToken cancellationToken)
        {
            var surgeryProcedureResult = await legacyService.GetSurgeryClinicalActsAsync(request.EpisodeId, request.InsertUser);

            if (surgeryProcedureResult.HasError)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RemoveSurgeryClinicalProcedureCommandErrorCode.unable_get_surgery_procedures));
            }

            // Matching uses Id but deletion uses Pk. An id that is not among this episode's acts
            // is refused, so a procedure belonging to another episode cannot be removed through
            // this one.
            var surgeryClinicalProcedure = surgeryProcedureResult.Model.FirstOrDefault(x => x.Id == request.SurgeryClinicalProcedureId);
            if (surgeryClinicalProcedure == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RemoveSurgeryClinicalProcedureCommandErrorCode.invalid_surgery_clinical_procedure));
            }

            var result = await legacyService.DeleteSurgeryClinicalActsAsync(new List<Guid> { surgeryClinicalProcedure.Pk }, request.InsertUser);

            return result ? ServiceResponse.Success() : ServiceResponse.Error(new ServiceErrorDetail(RemoveSurgeryClinicalProcedureCommandErrorCode.cannot_remove_clinical_procedure));
        }
    }
}
